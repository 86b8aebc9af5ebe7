/*
 * Passes a card entity's current Energy value to the listeners registered on that entity when the
 * Energy component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EnergyEventSystem : ReactiveSystem<CardEntity> {

    readonly List<IEnergyListener> _listenerBuffer;

    public EnergyEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new List<IEnergyListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.Energy.Added());
    }

    protected override bool Filter(CardEntity entity) {
        return entity.hasEnergy && entity.hasEnergyListener;
    }

    /// <summary>
    /// Entities arrive from the collector after Filter, so one with Energy but no listener
    /// component is dropped.
    /// </summary>
    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity and shared by all of its listeners.
            var component = e.energy;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.energyListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnEnergy(e, component.value);
            }
        }
    }
}
