/// <summary>
/// Calls OnSoundPauseRemoved on an entity's own listeners after its SoundPause flag is removed.
/// Filter requires the flag to still be absent when Execute runs. An entity whose flag was set
/// again in the meantime is skipped, as is one without a SoundPauseRemovedListener component.
/// Listeners are copied into a reused buffer and called from that copy, one entity at a time.
/// </summary>
public sealed class SoundPauseRemovedEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundPauseRemovedListener> _listenerBuffer;

    public SoundPauseRemovedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundPauseRemovedListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(SoundMatcher.SoundPause));
    }

    protected override bool Filter(SoundEntity entity) {
        return !entity.isSoundPause && entity.hasSoundPauseRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundPauseRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundPauseRemoved(e);
            }
        }
    }
}
