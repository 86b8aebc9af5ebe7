using Entitas;

/// <summary>
/// Told when HealingShield is removed from the Car entity that holds this listener.
/// </summary>
public interface IHealingShieldRemovedListener
{
    void OnHealingShieldRemoved(CarEntity entity);
}
