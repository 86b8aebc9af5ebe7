/// <summary>
/// Asks for haptic feedback: each request is a vibration entity whose remaining time is the length
/// of the pulse, unless the player turned vibration off in the settings.
/// </summary>
public sealed class VibrationService : Service
{
    private readonly MetaContext metaContext;
    private readonly VibrationContext vibrationContext;

    public VibrationService(Contexts contexts) : base(contexts)
    {
        metaContext = contexts.meta;
        vibrationContext = contexts.vibration;
    }

    public void CreateVibrationEntity(VibrationType type)
    {
        // Without a vibration setting in meta, vibration is on.
        if (metaContext.hasVibration && !metaContext.vibration.isSelected)
            return;

        var vibration = vibrationContext.CreateEntity();
        vibration.AddTimeRemaining(GetDuration(type));
    }

    /// <summary>
    /// Pulse length in seconds: the stronger the impact, the longer the pulse.
    /// </summary>
    private static float GetDuration(VibrationType type)
    {
        switch (type)
        {
            case VibrationType.ImpactLight:
                return 0.01f;
            case VibrationType.ImpactMedium:
                return 0.02f;
            default:
                return 0.04f;
        }
    }
}
