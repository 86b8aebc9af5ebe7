/*
 * Updates a race progress bar from the player car's x position. Before a finish flag exists,
 * progress is the car's position over the race's calculated distance. Once the flag appears,
 * OnAnyFinishFlag records the bar value and car position at that moment, and the rest of the bar
 * fills in step with the stretch left to the flag. OnEnable decides from the game mode whether the
 * bar is shown at all.
 */
using Entitas;
using UnityEngine;
using UnityEngine.UI;

public class DistanceFinishBehaviour : MonoBehaviour, IEventListener, IAnyFinishFlagListener
{
    [SerializeField] private Transform distanceIndicatorRoot;
    [SerializeField] private Slider distanceBar;

    private LocationEntity finishFlagListener;
    private LocationContext locationContext;
    private CarContext carContext;

    private float sessionTimeDistancePercent;
    private float sessionTimeDistanceCarPos;
    private bool isShowDistanceIndicator;

    public void CreateListeners(IEntity entity)
    {
        finishFlagListener = Contexts.sharedInstance.location.CreateEntity();
        finishFlagListener.AddAnyFinishFlagListener(this);
    }

    public void DestroyListeners()
    {
        finishFlagListener.RemoveAnyFinishFlagListener(this);
        finishFlagListener.Destroy();
    }

    public void OnAnyFinishFlag(LocationEntity entity)
    {
        // This snapshot is the starting point Update interpolates from, so the bar does not jump
        // when the flag appears.
        sessionTimeDistancePercent = distanceBar.value;
        sessionTimeDistanceCarPos = carContext.playerEntity.position.value.x;
    }

    private void OnEnable()
    {
        locationContext = Contexts.sharedInstance.location;
        carContext = Contexts.sharedInstance.car;

        GameMode gameMode = Contexts.sharedInstance.game.gameMode.value;
        // Modes not listed here leave isShowDistanceIndicator at its previous value.
        switch (gameMode)
        {
            case GameMode.Default:
            case GameMode.Pvp:
                isShowDistanceIndicator = true;
                break;
            case GameMode.Pursuit:
                isShowDistanceIndicator = false;
                break;
        }

        distanceIndicatorRoot.gameObject.SetActive(isShowDistanceIndicator);
    }

    private void Update()
    {
        // Nothing updates without a player car or when the mode hides the indicator.
        if (carContext.isPlayer == false || isShowDistanceIndicator == false) return;

        float value;
        if (locationContext.isFinishFlag)
        {
            float percent = GetPercent(sessionTimeDistanceCarPos, locationContext.finishFlagEntity.position.value.x,
                carContext.playerEntity.position.value.x);
            // Example: snapshot 0.8 with the car halfway from its recorded x to the flag gives 0.8
            // + 0.5 × 0.2 = 0.9; Mathf.Lerp clamps the fraction, so passing the flag holds the bar
            // at 1.
            value = Mathf.Lerp(sessionTimeDistancePercent, 1f, percent);
        }
        else
        {
            // Clamp01 keeps the bar full once the car passes the calculated distance.
            value = Mathf.Clamp01(carContext.playerEntity.position.value.x / locationContext.locationEntity
                .calculatedDistanceRace.value);
        }

        distanceBar.value = value;
    }

    private float GetPercent(float min, float max, float currentValue)
    {
        return (currentValue - min) / (max - min);
    }
}
