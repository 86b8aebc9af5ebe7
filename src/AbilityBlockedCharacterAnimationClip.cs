/*
 * Plays an angry animation, then a looping foolish idle, on this clip's car track whenever an
 * ability handled by its car comes back blocked. CreateListeners creates the listener entity and
 * DestroyListeners destroys it, so CreateListeners must run first.
 */
using Spine.Unity;

public class AbilityBlockedCharacterAnimationClip : BaseCharacterAnimationClip, IAnyAbilityResultListener
{
    AbilityEntity abilityResultEntity;

    public AbilityBlockedCharacterAnimationClip(SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation, contexts, characterCar) {}

    public override void CreateListeners()
    {
        abilityResultEntity = contexts.ability.CreateEntity();
        abilityResultEntity.AddAnyAbilityResultListener(this);
    }

    public override void DestroyListeners()
    {
        abilityResultEntity.Destroy();
    }

    public void OnAnyAbilityResult(AbilityEntity entity, AbilityResultComponent.Type value)
    {
        // The clip ignores results that have no handler, results that belong to another car, and
        // any result other than Blocked.
        if (!entity.hasHandler || !characterCar.Equals(entity.handler.value) || value != AbilityResultComponent.Type.Blocked)
        {
            return;
        }

        animation.State.SetAnimation(CharacterAnimationBehaviour.TRACK_CAR, "car_emotions_angry", false);
        animation.State.AddAnimation(CharacterAnimationBehaviour.TRACK_CAR, "car_idle_foolish", true, 0f);
    }
}
