using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Analytics, Car, Game, Meta, Proposal, Pursuit, Scenario,
/// Shop, Sound, Ui, Vibration contexts. Add throws if the component exists. Replace works either
/// way.
/// </summary>
public interface ITimeRemainingEntity
{
    TimeRemainingComponent timeRemaining { get; }
    bool hasTimeRemaining { get; }

    void AddTimeRemaining(float newValue);
    void ReplaceTimeRemaining(float newValue);
    void RemoveTimeRemaining();
}
