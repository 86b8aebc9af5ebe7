/*
 * Calls a sound entity's own removed-listeners once it loses the SoundMuted flag. Filter requires
 * the entity to still be unmuted when the system runs, so muting it again before then cancels the
 * event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundMutedRemovedEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundMutedRemovedListener> _listenerBuffer;

    public SoundMutedRemovedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundMutedRemovedListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.SoundMuted.Removed());
    }

    protected override bool Filter(SoundEntity entity) {
        return !entity.isSoundMuted && entity.hasSoundMutedRemovedListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying the listeners lets callbacks change them without disturbing this loop.
            _listenerBuffer.AddRange(e.soundMutedRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundMutedRemoved(e);
            }
        }
    }
}
