/// <summary>
/// Forwards a sound entity's position to that entity's own listeners after a Position component is
/// added. The trigger uses the Position matcher, but the listeners come from the
/// SoundPositionListener component, and Filter needs both at Execute time. The position value is
/// read once per entity, then handed through OnPosition to each listener in the copied buffer.
/// </summary>
public sealed class SoundPositionEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundPositionListener> _listenerBuffer;

    public SoundPositionEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundPositionListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.Position));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasPosition && entity.hasSoundPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
