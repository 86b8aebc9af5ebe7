using Entitas;

/// <summary>
/// Told when the TurboSlamElement flag is set on any Ability entity.
/// </summary>
public interface IAnyTurboSlamElementListener
{
    void OnAnyTurboSlamElement(AbilityEntity entity);
}
