/*
 * Contract for an entity holding an AbilityHandlerComponent built from an AbilityEntity, with a
 * presence flag and add, replace and remove methods.
 */
using Entitas;

public interface IAbilityHandlerEntity
{
    AbilityHandlerComponent abilityHandler { get; }
    bool hasAbilityHandler { get; }

    void AddAbilityHandler(AbilityEntity newValue);
    void ReplaceAbilityHandler(AbilityEntity newValue);
    void RemoveAbilityHandler();
}
