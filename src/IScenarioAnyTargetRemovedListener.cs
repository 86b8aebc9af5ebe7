using Entitas;

/// <summary>
/// Told when Target is removed from any Scenario entity.
/// </summary>
public interface IScenarioAnyTargetRemovedListener
{
    void OnAnyTargetRemoved(ScenarioEntity entity);
}
