/*
 * Callback with an ability entity and an AbilityResultComponent.Type value.
 */
using Entitas;

public interface IAnyAbilityResultListener
{
    void OnAnyAbilityResult(AbilityEntity entity, AbilityResultComponent.Type value);
}
