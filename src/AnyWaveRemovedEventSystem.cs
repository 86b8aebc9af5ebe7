/*
 * Mirrors the wave-added system but fires on removal. It reports each pursuit entity that loses
 * the wave flag to every subscribed listener entity. This lets listeners undo whatever they did
 * when the flag was set.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class AnyWaveRemovedEventSystem : ReactiveSystem<PursuitEntity> {
 
    readonly IGroup<PursuitEntity> _listeners;
    readonly List<PursuitEntity> _entityBuffer;
    readonly List<IAnyWaveRemovedListener> _listenerBuffer;
 
    public AnyWaveRemovedEventSystem(Contexts contexts) : base(contexts.pursuit) {
        _listeners = contexts.pursuit.GetGroup(PursuitMatcher.AnyWaveRemovedListener);
        _entityBuffer = new List<PursuitEntity>();
        _listenerBuffer = new List<IAnyWaveRemovedListener>();
    }
 
    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) {
        // The collector gathers entities whose flag was removed rather than added.
        return context.CreateCollector(PursuitMatcher.Wave.Removed());
    }
 
    protected override bool Filter(PursuitEntity entity) {
        // An entity that had the flag set again before Execute runs counts as not removed and is
        // skipped.
        return !entity.isWave;
    }
 
    protected override void Execute(List<PursuitEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyWaveRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyWaveRemoved(e);
                }
            }
        }
    }
}
