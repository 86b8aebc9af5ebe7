using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Scenario entity that holds this listener.
/// </summary>
public interface IScenarioTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(ScenarioEntity entity);
}
