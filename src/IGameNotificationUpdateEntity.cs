using Entitas;

/// <summary>
/// Shared by the entities of the Card, Shell, Shop contexts. A flag component. Setting it adds the
/// flag and clearing it removes it.
/// </summary>
public interface IGameNotificationUpdateEntity
{
    bool isGameNotificationUpdate { get; set; }
}
