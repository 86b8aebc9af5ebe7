/*
 * Calls a sound entity's own removed-listeners once its SoundDelay component is removed. Removals
 * accumulate between runs. Filter skips entities where the component has been added back, or where
 * the listener component is gone by execution time.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundDelayRemovedEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundDelayRemovedListener> _listenerBuffer;

    public SoundDelayRemovedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundDelayRemovedListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.SoundDelay.Removed());
    }

    protected override bool Filter(SoundEntity entity) {
        return !entity.hasSoundDelay && entity.hasSoundDelayRemovedListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundDelayRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                // Only the entity is passed, as the removed component is no longer available.
                listener.OnSoundDelayRemoved(e);
            }
        }
    }
}
