using Entitas;

/// <summary>
/// Told when Shield is removed from any Car entity.
/// </summary>
public interface IAnyShieldRemovedListener
{
    void OnAnyShieldRemoved(CarEntity entity);
}
