/// <summary>
/// Calls OnTimeRemainingRemoved on an entity's own listeners after its TimeRemaining component is
/// removed. Filter requires the component to still be missing at Execute time. An entity that got
/// TimeRemaining back in the meantime is not reported, nor is one without a
/// SoundTimeRemainingRemovedListener component. For each entity, listeners are copied into one
/// reused buffer and invoked from that copy.
/// </summary>
public sealed class SoundTimeRemainingRemovedEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundTimeRemainingRemovedListener> _listenerBuffer;

    public SoundTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundTimeRemainingRemovedListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(SoundMatcher.TimeRemaining));
    }

    protected override bool Filter(SoundEntity entity) {
        return !entity.hasTimeRemaining && entity.hasSoundTimeRemainingRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
