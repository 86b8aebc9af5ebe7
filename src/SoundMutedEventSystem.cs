/*
 * Calls a sound entity's own muted listeners when it gains the SoundMuted flag, passing only the
 * entity. Filter rechecks the collected changes and skips entities that were unmuted or lost their
 * listener component before the run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundMutedEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundMutedListener> _listenerBuffer;

    public SoundMutedEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundMutedListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.SoundMuted.Added());
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.isSoundMuted && entity.hasSoundMutedListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundMutedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSoundMuted(e);
            }
        }
    }
}
