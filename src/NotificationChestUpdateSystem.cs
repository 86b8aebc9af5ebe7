/*
 * Refreshes the Chest local notification whenever a meta entity's ChestHangarState is added or
 * replaced. The refresh happens once per batch, however many entities changed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class NotificationChestUpdateSystem : ReactiveSystem<MetaEntity>
{
    private readonly LocalNotificationService localNotificationService;

    public NotificationChestUpdateSystem(Contexts contexts, Services services)
        : base(contexts.meta)
    {
        localNotificationService = services.LocalNotificationService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.ChestHangarState.Added());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Checked at Execute time, so an entity that has lost the state by then is dropped.
        return entity.hasChestHangarState;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        localNotificationService.UpdateNotification(LocalNotificationType.Chest);
    }
}
