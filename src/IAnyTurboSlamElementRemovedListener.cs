using Entitas;

/// <summary>
/// Told when the TurboSlamElement flag is cleared on any Ability entity.
/// </summary>
public interface IAnyTurboSlamElementRemovedListener
{
    void OnAnyTurboSlamElementRemoved(AbilityEntity entity);
}
