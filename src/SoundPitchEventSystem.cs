/// <summary>
/// Passes a sound entity's pitch value to the listeners attached to that same entity after its
/// SoundPitch component is added. Filter keeps only entities that still have both SoundPitch and
/// SoundPitchListener at Execute time. The pitch is read once per entity when Execute runs. Every
/// listener therefore gets the same current value, taken from the copied listener buffer.
/// </summary>
public sealed class SoundPitchEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundPitchListener> _listenerBuffer;

    public SoundPitchEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundPitchListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.SoundPitch));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasSoundPitch && entity.hasSoundPitchListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            var component = e.soundPitch;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundPitchListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundPitch(e, component.value);
            }
        }
    }
}
