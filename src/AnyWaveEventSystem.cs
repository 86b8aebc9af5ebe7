/*
 * Reports each pursuit entity that gets the wave flag to the listeners held by every entity in the
 * any-wave listener group. The callback receives only the entity, because a flag component carries
 * no value.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class AnyWaveEventSystem : ReactiveSystem<PursuitEntity> {
 
    readonly IGroup<PursuitEntity> _listeners;
    readonly List<PursuitEntity> _entityBuffer;
    readonly List<IAnyWaveListener> _listenerBuffer;
 
    public AnyWaveEventSystem(Contexts contexts) : base(contexts.pursuit) {
        _listeners = contexts.pursuit.GetGroup(PursuitMatcher.AnyWaveListener);
        _entityBuffer = new List<PursuitEntity>();
        _listenerBuffer = new List<IAnyWaveListener>();
    }
 
    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) {
        return context.CreateCollector(PursuitMatcher.Wave.Added());
    }
 
    protected override bool Filter(PursuitEntity entity) {
        // The flag may already be cleared by the time Execute runs. This check drops those
        // entities.
        return entity.isWave;
    }
 
    protected override void Execute(List<PursuitEntity> entities) {
        foreach (var e in entities) {
            // GetEntities refills the same buffer on each pass, so the loop allocates no new list.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyWaveListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyWave(e);
                }
            }
        }
    }
}
