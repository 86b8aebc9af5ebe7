using Entitas;

/// <summary>
/// Told when the ClassEnergyReduced flag is set on the Card entity that holds this listener.
/// </summary>
public interface IClassEnergyReducedListener
{
    void OnClassEnergyReduced(CardEntity entity);
}
