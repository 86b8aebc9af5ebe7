/// <summary>
/// VibrationService gives Light 0.01, Medium 0.02 and Heavy 0.04 seconds.
/// </summary>
public enum VibrationType
{
    ImpactLight,
    ImpactMedium,
    ImpactHeavy
}
