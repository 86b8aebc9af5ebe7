using Entitas;

/// <summary>
/// Told when Regeneration is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyRegenerationListener
{
    void OnAnyRegeneration(AbilityEntity entity, RegenerationAbilityInfo info);
}
