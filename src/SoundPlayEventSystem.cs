/// <summary>
/// Calls OnSoundPlay for each listener held by a sound entity after its SoundPlay flag is added.
/// Entities that no longer carry the flag, or have no SoundPlayListener component, are filtered out
/// before Execute. For each entity, the listener list is first copied into one reused buffer, and
/// the calls walk that copy, not the entity's collection.
/// </summary>
public sealed class SoundPlayEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundPlayListener> _listenerBuffer;

    public SoundPlayEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundPlayListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.SoundPlay));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isSoundPlay && entity.hasSoundPlayListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundPlayListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundPlay(e);
            }
        }
    }
}
