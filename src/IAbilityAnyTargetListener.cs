/*
 * Callback that takes an ability entity and the CarEntity set as its target.
 */
using Entitas;

public interface IAbilityAnyTargetListener
{
    void OnAnyTarget(AbilityEntity entity, CarEntity value);
}
