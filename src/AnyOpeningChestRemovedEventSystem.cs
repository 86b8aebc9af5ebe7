/*
 * Notifies every AnyOpeningChestRemovedListener when a meta entity loses its OpeningChest
 * component. It is the counterpart of AnyOpeningChestEventSystem, which reports the addition.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyOpeningChestRemovedEventSystem : ReactiveSystem<MetaEntity> {
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyOpeningChestRemovedListener> _listenerBuffer;

    public AnyOpeningChestRemovedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyOpeningChestRemovedListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyOpeningChestRemovedListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        // Removed() collects entities at the moment OpeningChest is taken off.
        return context.CreateCollector(MetaMatcher.OpeningChest.Removed());
    }

    protected override bool Filter(MetaEntity entity) {
        // The check is inverted here: an entity that got OpeningChest back before the run is
        // skipped, so only entities still without it are reported.
        return !entity.hasOpeningChest;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyOpeningChestRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    // Only the entity is passed, since the removed component is no longer on it.
                    listener.OnAnyOpeningChestRemoved(e);
                }
            }
        }
    }
}
