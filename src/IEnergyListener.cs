using Entitas;

/// <summary>
/// Told when Energy is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface IEnergyListener
{
    void OnEnergy(CardEntity entity, float value);
}
