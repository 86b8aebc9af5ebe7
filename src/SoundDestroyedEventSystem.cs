/*
 * When a sound entity gains the Destroyed flag, notifies the destroyed listeners stored on that
 * entity. Entities without the listener component, or no longer flagged when the system runs, are
 * filtered out.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundDestroyedEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundDestroyedListener> _listenerBuffer;

    public SoundDestroyedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundDestroyedListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.Destroyed.Added());
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isDestroyed && entity.hasSoundDestroyedListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The copy keeps callbacks that change this entity's listeners from altering the loop.
            _listenerBuffer.AddRange(e.soundDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
