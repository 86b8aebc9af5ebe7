/*
 * Broadcasts each shop entity that gets the BankCell flag to every listener on entities of the
 * AnyBankCellListener group. The collector gathers flagged entities between runs, and Execute fans
 * each one out to all registered listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyBankCellEventSystem : ReactiveSystem<ShopEntity> {
    private readonly IGroup<ShopEntity> _listeners;
    private readonly List<ShopEntity> _entityBuffer;
    private readonly List<IAnyBankCellListener> _listenerBuffer;

    public AnyBankCellEventSystem(Contexts contexts) : base(contexts.shop) {
        _listeners = contexts.shop.GetGroup(ShopMatcher.AnyBankCellListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IAnyBankCellListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.BankCell.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        // Rechecked at run time, because the flag can be cleared after the entity was collected.
        return entity.isBankCell;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            // The group snapshot in the reused buffer keeps iteration stable even if a callback
            // changes which entities hold the listener component.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyBankCellListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyBankCell(e);
                }
            }
        }
    }
}
