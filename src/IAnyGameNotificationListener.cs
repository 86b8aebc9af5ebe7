using Entitas;

/// <summary>
/// Told when GameNotification is added to or replaced on any Game entity.
/// </summary>
public interface IAnyGameNotificationListener
{
    void OnAnyGameNotification(GameEntity entity, GameNotificationType value, int quantity);
}
