/*
 * Notifies every IAnyFailedListener when the Failed flag is set on a pursuit entity, passing the
 * entity itself as the only argument. The reactive base supplies the entities collected since the
 * last run, and Filter drops any whose flag was cleared in the meantime. The nested loops then
 * reach each listener on each listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyFailedEventSystem : ReactiveSystem<PursuitEntity> {

    /// <summary>
    /// Group of pursuit entities that carry an AnyFailedListener component. Its membership is read
    /// fresh for each triggered entity.
    /// </summary>
    readonly IGroup<PursuitEntity> _listeners;
    readonly List<PursuitEntity> _entityBuffer;
    readonly List<IAnyFailedListener> _listenerBuffer;

    public AnyFailedEventSystem(Contexts contexts) : base(contexts.pursuit) {
        _listeners = contexts.pursuit.GetGroup(PursuitMatcher.AnyFailedListener);
        _entityBuffer = new List<PursuitEntity>();
        _listenerBuffer = new List<IAnyFailedListener>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) {
        return context.CreateCollector(PursuitMatcher.Failed.Added());
    }

    protected override bool Filter(PursuitEntity entity) {
        return entity.isFailed;
    }

    protected override void Execute(List<PursuitEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFailedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFailed(e);
                }
            }
        }
    }
}
