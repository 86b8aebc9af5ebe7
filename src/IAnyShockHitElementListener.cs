using Entitas;

/// <summary>
/// Told when ShockHitElement is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyShockHitElementListener
{
    void OnAnyShockHitElement(AbilityEntity entity, CarEntity sender, CarEntity target);
}
