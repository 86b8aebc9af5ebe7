/// <summary>
/// Plays a shot emotion whenever this character's car fires one of seven kinds of ability element:
/// rocket, shock preparation, mine, rocket swarm, spikes, flamethrower or drone. CreateListeners
/// puts all seven any-listeners on one fresh entity in the ability context, so DestroyListeners
/// removes them all by destroying that entity. Each handler hears the event for every ability and
/// ignores the info payload. It keeps only abilities whose handler is this car and calls
/// RunShotAnimation, which plays car_emotions_shot once and queues car_idle to loop after it.
/// </summary>
public class ShotCharacterAnimationClip : BaseCharacterAnimationClip, IAnyRocketElementListener,
    IAnyPreparationShockListener, IAnyMineElementListener, IAnyRocketSwarmElementListener, IAnySpikesElementListener,
    IAnyFlamethrowerListener, IAnyDroneElementListener
{
    private AbilityEntity elementListener;

    public ShotCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
    }


    public override void CreateListeners()
    {
        elementListener = contexts.ability.CreateEntity();
        elementListener.AddAnyRocketElementListener(this);
        elementListener.AddAnyPreparationShockListener(this);
        elementListener.AddAnyMineElementListener(this);
        elementListener.AddAnyRocketSwarmElementListener(this);
        elementListener.AddAnySpikesElementListener(this);
        elementListener.AddAnyFlamethrowerListener(this);
        elementListener.AddAnyDroneElementListener(this);
    }


    public override void DestroyListeners()
    {
        elementListener.Destroy();
    }


    public void OnAnyRocketElement(AbilityEntity entity, RocketAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnyPreparationShock(AbilityEntity entity, ICarSelector carSelector)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnyMineElement(AbilityEntity entity, MineAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnyRocketSwarmElement(AbilityEntity entity, RocketSwarmAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnySpikesElement(AbilityEntity entity, SpikesAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnyFlamethrower(AbilityEntity entity, FlamethrowerAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }

    public void OnAnyDroneElement(AbilityEntity entity, DroneAbilityInfo info)
    {
        if (entity.hasHandler && entity.handler.value == characterCar)
        {
            RunShotAnimation();
        }
    }


    private void RunShotAnimation()
    {
        animation.State.SetAnimation(0, "car_emotions_shot", false);
        animation.State.AddAnimation(0, "car_idle", true, 0f);
    }
}
