using Entitas;

/// <summary>
/// Told when the Finished flag is set on any Scenario entity.
/// </summary>
public interface IScenarioAnyFinishedListener
{
    void OnAnyFinished(ScenarioEntity entity);
}
