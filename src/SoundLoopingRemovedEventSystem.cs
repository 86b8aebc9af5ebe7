/*
 * Notifies a sound entity's own removed-listeners when its SoundLooping flag is taken off. Because
 * Filter demands that the flag still be off at execution, turning looping off and back on between
 * runs raises no event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundLoopingRemovedEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundLoopingRemovedListener> _listenerBuffer;

    public SoundLoopingRemovedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundLoopingRemovedListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.SoundLooping.Removed());
    }

    protected override bool Filter(SoundEntity entity) {
        return !entity.isSoundLooping && entity.hasSoundLoopingRemovedListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied first, so a callback that changes them leaves this iteration
            // unaffected.
            _listenerBuffer.AddRange(e.soundLoopingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundLoopingRemoved(e);
            }
        }
    }
}
