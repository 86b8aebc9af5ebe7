using Entitas;

/// <summary>
/// Told when Notification is added to or replaced on any Meta entity.
/// </summary>
public interface IAnyNotificationListener
{
    void OnAnyNotification(MetaEntity entity, bool isSelected);
}
