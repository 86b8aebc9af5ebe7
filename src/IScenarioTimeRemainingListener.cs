using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Scenario entity that holds this listener.
/// </summary>
public interface IScenarioTimeRemainingListener
{
    void OnTimeRemaining(ScenarioEntity entity, float value);
}
