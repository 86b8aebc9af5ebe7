/*
 * Builds the Ability entity context with one component slot per AbilityComponentsLookup index, the
 * lookup's names and types, and new AbilityEntity instances, starting entity indices at 0.
 */
using Entitas;

/// <summary>
/// Entity context for Ability.
/// </summary>
public sealed class AbilityContext : Entitas.Context<AbilityEntity> {

    public AbilityContext()
        : base(AbilityComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Ability",
                   AbilityComponentsLookup.componentNames,
                   AbilityComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new AbilityEntity())
        { }
}
