/*
 * Plays a win or hit emotion on the character when one of its car's abilities reports success. A
 * listener entity in the ability context hears every ability result. The handler keeps only
 * results for this car that are Success.
 */
using UnityEngine;


public class AbilitySuccessCharacterAnimationClip : BaseCharacterAnimationClip, IAnyAbilityResultListener
{
    private AbilityEntity abilityResultListener;


    public AbilitySuccessCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
    }


    public override void CreateListeners()
    {
        // A fresh entity carries the listener, so DestroyListeners can drop it by destroying that
        // entity.
        abilityResultListener = contexts.ability.CreateEntity();
        abilityResultListener.AddAnyAbilityResultListener(this);
    }


    public override void DestroyListeners()
    {
        abilityResultListener.Destroy();
    }


    public void OnAnyAbilityResult(AbilityEntity entity, AbilityResultComponent.Type value)
    {
        if (entity.hasHandler && characterCar == entity.handler.value && value == AbilityResultComponent.Type.Success)
        {
            // Random.value > 0.5 picks win or hit about evenly. Either one plays once, and then
            // car_idle loops after it.
            animation.State.SetAnimation(0, Random.value>0.5f?"car_emotions_win":"car_emotions_hit", false);
            animation.State.AddAnimation(0, "car_idle", true, 0f);
        }
    }
}
