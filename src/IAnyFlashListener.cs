using Entitas;

/// <summary>
/// Told when the Flash flag is set on any Ability entity.
/// </summary>
public interface IAnyFlashListener
{
    void OnAnyFlash(AbilityEntity entity);
}
