using Entitas;

/// <summary>
/// Told when Shield is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface IShieldListener
{
    void OnShield(CarEntity entity, float time);
}
