/// <summary>
/// Calls OnSoundStop on the listeners a sound entity holds after its SoundStop flag is added.
/// Filter skips entities whose flag was removed again before Execute, or that lack a
/// SoundStopListener component. For each entity, the buffer is cleared, then refilled with that
/// entity's listeners, so calls never carry over listeners from the previous entity in the batch.
/// </summary>
public sealed class SoundStopEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundStopListener> _listenerBuffer;

    public SoundStopEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundStopListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.SoundStop));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isSoundStop && entity.hasSoundStopListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundStopListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundStop(e);
            }
        }
    }
}
