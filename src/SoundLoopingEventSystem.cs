/*
 * Notifies a sound entity's own looping listeners when it gains the SoundLooping flag. The flag
 * has no value, so only the entity is passed. Filter drops entities whose flag or listener
 * component was removed before the run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundLoopingEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundLoopingListener> _listenerBuffer;

    public SoundLoopingEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundLoopingListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.SoundLooping.Added());
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isSoundLooping && entity.hasSoundLoopingListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The buffer is cleared for each entity, so listeners never carry over from one entity
            // to the next.
            _listenerBuffer.AddRange(e.soundLoopingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundLooping(e);
            }
        }
    }
}
