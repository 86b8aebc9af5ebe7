/*
 * Loops a smiling idle while the game waits to start, and switches to plain car_idle when a
 * session event arrives. Both listeners live on one game-context entity, so DestroyListeners
 * removes them together.
 */
using Entitas;

public class TimeToStartCharacterAnimationClip : BaseCharacterAnimationClip, IAnyTimeToStartGameListener, IAnySessionListener
{
    private GameEntity gameContextListener;
    private readonly IGroup<CarEntity> loadingCars;


    public TimeToStartCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
        loadingCars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Name).NoneOf(CarMatcher.Car));
    }


    public override void CreateListeners()
    {
        gameContextListener = contexts.game.CreateEntity();
        gameContextListener.AddAnySessionListener(this);
        
        // If the countdown already exists or cars are still loading, the smile starts at once
        // instead of waiting for the countdown event.
        if (contexts.game.hasTimeToStartGame || loadingCars.count > 0)
        {
            RunBeforeStartAnimation();
        }
        else
        {
            gameContextListener.AddAnyTimeToStartGameListener(this);
        }
    }


    public override void DestroyListeners()
    {
        gameContextListener.Destroy();
    }


    public void OnAnyTimeToStartGame(GameEntity entity, float value)
    {
        RunBeforeStartAnimation();
        // Removed after the first event so later countdown updates don't restart the smile.
        gameContextListener.RemoveAnyTimeToStartGameListener(this);
    }


    public void OnAnySession(GameEntity entity)
    {
        // Replaces whatever plays on track 0, the smile included.
        animation.State.SetAnimation(0, "car_idle",true);
    }


    private void RunBeforeStartAnimation()
    {
        animation.State.SetAnimation(0, "car_idle_smile", true);
    }
}
