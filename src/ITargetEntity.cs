using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Scenario contexts. Add throws if the component exists.
/// Replace works either way.
/// </summary>
public interface ITargetEntity
{
    TargetComponent target { get; }
    bool hasTarget { get; }

    void AddTarget(CarEntity newValue);
    void ReplaceTarget(CarEntity newValue);
    void RemoveTarget();
}
