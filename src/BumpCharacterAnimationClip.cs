/*
 * Plays a jump emotion when this character's car is bumped, at most once per half second of game
 * time. The listener is registered on the car entity itself, so only this car's bumps arrive.
 */
using Spine.Unity;
using UnityEngine;

public class BumpCharacterAnimationClip : BaseCharacterAnimationClip, IOnBumpListener
{
    private const float COOLDOWN = 0.5f;
    
    
    private readonly ITimeService timeService;

    private float latestAnimationTime;


    public BumpCharacterAnimationClip(SkeletonAnimation animation, Contexts contexts, CarEntity characterCar, ITimeService timeService) : base(animation, contexts, characterCar)
    {
        this.timeService = timeService;
    }


    public override void CreateListeners()
    {
        characterCar.AddOnBumpListener(this);
    }


    public override void DestroyListeners()
    {
        characterCar.RemoveOnBumpListener(this);
    }


    public void OnOnBump(CarEntity entity)
    {
        var currentTime = timeService.GameTime();
        // Example: a jump at 10.0 blocks a bump at 10.3, while one at 10.6 plays.
        // latestAnimationTime starts at 0, so the first check compares against time zero.
        if (currentTime - latestAnimationTime < COOLDOWN)
        {
            return;
        }
        animation.State.SetAnimation(0, "car_emotions_jump", false);
        animation.State.AddAnimation(0, "car_idle", true, 0f);
        latestAnimationTime = currentTime;
    }
}
