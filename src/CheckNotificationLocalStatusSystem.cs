/*
 * Switches local notifications on or off from the meta Notification component, each time that
 * component is added to an entity. Only the first collected entity is read, so if several entities
 * gained the component in one batch, the others do not affect the outcome.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CheckNotificationLocalStatusSystem : ReactiveSystem<MetaEntity>
{
    private readonly LocalNotificationService notificationService;

    public CheckNotificationLocalStatusSystem(Contexts contexts, Services services)
        : base(contexts.meta)
    {
        notificationService = services.LocalNotificationService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.Notification.Added());
    }

    protected override bool Filter(MetaEntity entity)
    {
        return true;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        // Entitas calls Execute only with a non-empty list, so index 0 always exists.
        var entity = entities[0];

        if (entity.notification.isSelected)
            notificationService.EnableNotifications();
        else
            notificationService.DisableNotifications();
    }
}
