using Entitas;

/// <summary>
/// Told when Target is added to or replaced on any Scenario entity.
/// </summary>
public interface IScenarioAnyTargetListener
{
    void OnAnyTarget(ScenarioEntity entity, CarEntity value);
}
