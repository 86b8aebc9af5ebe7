/*
 * Callback with an ability entity and a preparation time as a float.
 */
using Entitas;

public interface IAnyAbilityPreparationListener
{
    void OnAnyAbilityPreparation(AbilityEntity entity, float time);
}
