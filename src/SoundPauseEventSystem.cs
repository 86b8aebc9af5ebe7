/// <summary>
/// Calls OnSoundPause on the listeners held by a sound entity after the SoundPause flag is added to
/// it. The collector gathers entities on that addition. Filter then drops any entity that lost the
/// flag again before Execute, or that has no SoundPauseListener component. For each entity, the
/// listeners are copied into one reused buffer and called from that copy rather than from the
/// entity's own collection.
/// </summary>
public sealed class SoundPauseEventSystem : Entitas.ReactiveSystem<SoundEntity> {

    readonly System.Collections.Generic.List<ISoundPauseListener> _listenerBuffer;

    public SoundPauseEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new System.Collections.Generic.List<ISoundPauseListener>();
    }

    protected override Entitas.ICollector<SoundEntity> GetTrigger(Entitas.IContext<SoundEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(SoundMatcher.SoundPause));
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isSoundPause && entity.hasSoundPauseListener;
    }

    protected override void Execute(System.Collections.Generic.List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundPauseListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundPause(e);
            }
        }
    }
}
