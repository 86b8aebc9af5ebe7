using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Car, Game, Motion, Pursuit contexts. Add throws if the
/// component exists. Replace works either way.
/// </summary>
public interface ITimeScaleEntity
{
    TimeScaleComponent timeScale { get; }
    bool hasTimeScale { get; }

    void AddTimeScale(float newValue);
    void ReplaceTimeScale(float newValue);
    void RemoveTimeScale();
}
