/*
 * Re-parents a shock ability onto this car's body rotation root as soon as the car becomes its
 * target, so the effect turns with the car body. Other targets and other ability types are
 * ignored. The listener lives on its own ability entity, which DestroyListeners destroys.
 */
using Entitas;
using UnityEngine;

public class ShockTargetParentBehaviour : MonoBehaviour, IEventListener, IAbilityAnyTargetListener
{
    [SerializeField] Transform bodyRotationRoot;

    CarEntity carEntity;
    AbilityEntity shockTargetListener;

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;
        shockTargetListener = Contexts.sharedInstance.ability.CreateEntity();
        shockTargetListener.AddAbilityAnyTargetListener(this);
    }

    public void DestroyListeners()
    {
        shockTargetListener.Destroy();
    }

    public void OnAnyTarget(AbilityEntity entity, CarEntity target)
    {
        if(!carEntity.Equals(target))
        {
            return;
        }
        if (!entity.hasAbility || entity.ability.type != CardType.Shock)
        {
            return;
        }
        entity.ReplaceParent(bodyRotationRoot, false);
    }
}
