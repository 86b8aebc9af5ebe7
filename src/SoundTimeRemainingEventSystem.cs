/// <summary>
/// Sends a sound entity's TimeRemaining value to the listeners attached to that entity after the
/// component is added. Filter keeps only entities that still have both TimeRemaining and
/// SoundTimeRemainingListener when Execute runs. The value is read once per entity before the loop,
/// so every listener receives the same, current figure. Listeners are copied into a reused buffer
/// and called from that copy.
/// </summary>
public sealed class SoundTimeRemainingEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundTimeRemainingListener> _listenerBuffer;

    public SoundTimeRemainingEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundTimeRemainingListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.TimeRemaining));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasTimeRemaining && entity.hasSoundTimeRemainingListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
