/*
 * Calls OnAnyGems on each listener held by AnyGemsListener entities in the meta context when an
 * entity gains the Gems flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyGemsEventSystem : ReactiveSystem<MetaEntity> {
    /// <summary>
    /// Entities carrying the AnyGemsListener component. The context keeps the group's membership
    /// current, so listener entities added later are seen on the next run.
    /// </summary>
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyGemsListener> _listenerBuffer;

    public AnyGemsEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyGemsListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyGemsListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Gems.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.isGems;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Cleared before each listener entity so that only that entity's listeners are
                // called, not ones left over from the previous entity.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyGemsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyGems(e);
                }
            }
        }
    }
}
