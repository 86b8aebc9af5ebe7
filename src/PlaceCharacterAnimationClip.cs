/*
 * Plays a reaction when this character's car changes place: rage when its place number rises,
 * taunt when it falls. Reactions are suppressed during the start countdown or while cars are
 * loading. The place is still recorded then, so those changes don't fire later.
 */
using Entitas;
using System;

public class PlaceCharacterAnimationClip : BaseCharacterAnimationClip, ICarAnyPlaceListener
{
    private readonly Action[] lowerPlaceActions;
    private readonly Action[] higherPlaceActions;


    private int previousPlace;

    private readonly GameContext gameContext;
    private readonly IGroup<CarEntity> loadingCars;


    public PlaceCharacterAnimationClip(Spine.Unity.SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
        lowerPlaceActions = new Action[]
        {
            () =>
            {
                animation.State.SetAnimation(0, "car_emotions_rage", false);
                animation.State.AddAnimation(0, "car_idle_foolish", true, 0f);
            }
        };


        higherPlaceActions = new Action[]
        {
            () =>
            {
                animation.State.SetAnimation(0, "car_emotions_taunt", false);
                animation.State.AddAnimation(0, "car_idle", true, 0f);
            }
        };

        gameContext = contexts.game;
        loadingCars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Name).NoneOf(CarMatcher.Car));
    }


    public override void CreateListeners()
    {
        characterCar.AddCarAnyPlaceListener(this);
        // -1 marks no known place, so a first place counts as a rise: -1 to 1 plays rage outside
        // the countdown.
        previousPlace = characterCar.hasPlace ? characterCar.place.value : -1;
    }


    public override void DestroyListeners()
    {
        characterCar.RemoveCarAnyPlaceListener(this);
    }


    public void OnAnyPlace(CarEntity entity, int value)
    {
        // Events arrive for every car, and a repeat of the same place is dropped.
        if (entity != characterCar || previousPlace == value)
        {
            return;
        }
        
        if (!gameContext.hasTimeToStartGame && loadingCars.count == 0)
        {
            // A higher number is a worse place, so 2 to 3 plays rage and 3 to 2 plays taunt.
            if (value > previousPlace)
            {
                // Each array holds one action, so that action is the one invoked.
                lowerPlaceActions.RandomObject().Invoke();
            }
            else
            {
                higherPlaceActions.RandomObject().Invoke();
            }
        }


        // Updated even when the reaction was suppressed.
        previousPlace = value;
    }
}
