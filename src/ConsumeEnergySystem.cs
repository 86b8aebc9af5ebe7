/*
 * Subtracts the requested amount from a car's energy whenever the car has both energy and an
 * energy consumption. Cleanup then removes every consumption component, so each request is applied
 * once.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ConsumeEnergySystem : ReactiveSystem<CarEntity>, ICleanupSystem
{
    private readonly IGroup<CarEntity> energyConsumptions;
    public ConsumeEnergySystem(Contexts contexts, Services services) : base(contexts.car)
    {
        energyConsumptions = contexts.car.GetGroup(CarMatcher.EnergyConsumption);
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.AllOf(CarMatcher.CarEnergy, CarMatcher.EnergyConsumption));
    }

    protected override bool Filter(CarEntity entity)
    {
        return entity.hasCarEnergy && entity.hasEnergyConsumption;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach(var entity in entities)
        {
            if (!entity.hasCarEnergy)
                continue;
            // There is no clamping here, so consuming 30 from 20 energy leaves -10 until
            // ProduceEnergySystem clamps it on its next run during play.
            entity.ReplaceCarEnergy(entity.carEnergy.amount - entity.energyConsumption.amount);
        }
    }

    public void Cleanup()
    {
        // GetEntities() copies the group, so the removal inside the loop is safe for iteration.
        foreach(var entity in energyConsumptions.GetEntities())
        {
            entity.RemoveEnergyConsumption();
        }
    }
}
