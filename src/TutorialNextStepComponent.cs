using Entitas;

/// <summary>
/// Scenario flag that TutorialNextStepSystem uses to advance the tutorial.
/// </summary>
[Scenario]
public sealed class TutorialNextStepComponent : IComponent { }
