/*
 * Reacts to vibration entities that gain TimeRemaining: each triggers one device vibration and is
 * then destroyed.
 */
using System.Collections.Generic;

using Entitas;

using UnityEngine;

/// <summary>
/// Hands each vibration request to the device, then destroys it.
/// </summary>
public sealed class VibrationSystem : ReactiveSystem<VibrationEntity>
{
    public VibrationSystem(Contexts contexts, Services services) : base(contexts.vibration)
    {
    }

    protected override ICollector<VibrationEntity> GetTrigger(IContext<VibrationEntity> context)
    {
        // Collects entities when TimeRemaining is added, as VibrationService.CreateVibrationEntity
        // does.
        return context.CreateCollector(VibrationMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(VibrationEntity entity)
    {
        // Drops entities whose TimeRemaining was removed before the system ran.
        return entity.hasTimeRemaining;
    }

    protected override void Execute(List<VibrationEntity> entities)
    {
        foreach (var vibration in entities)
        {
            Handheld.Vibrate();
            vibration.Destroy();
        }
    }
}
