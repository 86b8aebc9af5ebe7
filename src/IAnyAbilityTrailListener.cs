/*
 * Callback with an ability entity and the CardType for a trail.
 */
using Entitas;

public interface IAnyAbilityTrailListener
{
    void OnAnyAbilityTrail(AbilityEntity entity, CardType type);
}
