/// <summary>
/// Works on the game context. After a TutorialAnnouncer component is added to an entity, it calls
/// OnTutorialAnnouncer with that component's speech field on the listeners held by the same entity.
/// Filter keeps only entities that still carry both TutorialAnnouncer and TutorialAnnouncerListener
/// when Execute runs. The component is read once per entity, and listeners are invoked from a
/// copied buffer.
/// </summary>
public sealed class TutorialAnnouncerEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITutorialAnnouncerListener> _listenerBuffer;

    public TutorialAnnouncerEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITutorialAnnouncerListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TutorialAnnouncer));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTutorialAnnouncer && entity.hasTutorialAnnouncerListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tutorialAnnouncer;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.tutorialAnnouncerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTutorialAnnouncer(e, component.speech);
            }
        }
    }
}
