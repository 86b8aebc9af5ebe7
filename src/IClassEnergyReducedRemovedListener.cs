using Entitas;

/// <summary>
/// Told when the ClassEnergyReduced flag is cleared on the Card entity that holds this listener.
/// </summary>
public interface IClassEnergyReducedRemovedListener
{
    void OnClassEnergyReducedRemoved(CardEntity entity);
}
