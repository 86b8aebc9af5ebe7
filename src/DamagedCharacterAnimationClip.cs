/// <summary>
/// Plays a pain emotion once each time the character's car takes damage, then loops car_idle. The
/// listener sits on the car entity itself, so neither the entity nor the damage amount is checked.
/// </summary>
public class DamagedCharacterAnimationClip : BaseCharacterAnimationClip, ICarDamageListener
{
    public DamagedCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
    }


    public override void CreateListeners()
    {
        characterCar.AddCarDamageListener(this);
    }


    public override void DestroyListeners()
    {
        characterCar.RemoveCarDamageListener(this);
    }


    public void OnCarDamage(CarEntity entity, float amount)
    {
        animation.State.SetAnimation(0, "car_emotions_pain", false);
        animation.State.AddAnimation(0, "car_idle", true, 0f);
    }
}
