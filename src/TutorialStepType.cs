/// <summary>
/// None is a tutorial step without a scripted action; Finish ends the tutorial.
/// </summary>
public enum TutorialStepType
{
    None,
    UseCard,
    HighlightUpgradeCards,
    Finish
}
