/// <summary>
/// The tutorial a step belongs to; GetFirstStepInfo seeks its first step.
/// </summary>
public enum TutorialType
{
    Race,
    Pursuit
}
