/// <summary>
/// Plays a surprised emotion when this character's car is targeted by a Shock ability or by an
/// entity with a rocket or rocket-swarm element. A listener entity in the ability context hears
/// targets of every ability. The handler filters first by ability kind and then by target, and
/// car_idle loops after the emotion.
/// </summary>
public class DangerCharacterAnimationClip : BaseCharacterAnimationClip, IAbilityAnyTargetListener
{
    private AbilityEntity abilityListener;


    public DangerCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
    }


    public override void CreateListeners()
    {
        abilityListener = contexts.ability.CreateEntity();
        abilityListener.AddAbilityAnyTargetListener(this);
    }


    public override void DestroyListeners()
    {
        abilityListener.Destroy();
    }


    public void OnAnyTarget(AbilityEntity entity, CarEntity target)
    {
        if (entity.hasAbility && entity.ability.type == CardType.Shock
            || entity.hasRocketElement || entity.hasRocketSwarmElement)
        {
            if (target == characterCar)
            {
                RunAnimation();
            }
        }
    }


    private void RunAnimation()
    {
        animation.State.SetAnimation(0, "car_emotions_surprised", false);
        animation.State.AddAnimation(0, "car_idle", true, 0f);
    }
}
