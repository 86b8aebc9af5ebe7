/// <summary>
/// Passes a sound entity's volume value to the listeners held by that same entity after its
/// SoundVolume component is added. Filter needs both SoundVolume and SoundVolumeListener to be
/// present when Execute runs. The volume is read once per entity, and then each listener from the
/// freshly refilled buffer receives it through OnSoundVolume.
/// </summary>
public sealed class SoundVolumeEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundVolumeListener> _listenerBuffer;

    public SoundVolumeEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundVolumeListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.SoundVolume));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasSoundVolume && entity.hasSoundVolumeListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            var component = e.soundVolume;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundVolumeListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundVolume(e, component.value);
            }
        }
    }
}
