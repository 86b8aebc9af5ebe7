/*
 * Callback that takes an ability entity together with a CardType value.
 */
using Entitas;

public interface IAbilityAnyCardListener
{
    void OnAnyCard(AbilityEntity entity, CardType type);
}
