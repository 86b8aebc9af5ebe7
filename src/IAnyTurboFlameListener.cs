using Entitas;

/// <summary>
/// Told when the TurboFlame flag is set on any Ability entity.
/// </summary>
public interface IAnyTurboFlameListener
{
    void OnAnyTurboFlame(AbilityEntity entity);
}
