using Entitas;

/// <summary>
/// Told when Tutorial is added to or replaced on any Game entity.
/// </summary>
public interface IAnyTutorialListener
{
    void OnAnyTutorial(GameEntity entity, TutorialStepType type);
}
