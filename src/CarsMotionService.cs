using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Speed effects on cars, and positions relative to the moving world of the race.
/// </summary>
public sealed class CarsMotionService : Service
{
    private readonly MotionContext motionContext;

    public CarsMotionService(Contexts contexts) : base(contexts)
    {
        motionContext = contexts.motion;
    }

    /// <summary>
    /// Puts a speed curve on the car. With a card as the source, the effect counts as that card's on
    /// the car (CarsAbilityService reads effectors with a card).
    /// </summary>
    public void ApplySpeedCurve(CarEntity car, AnimationCurve curve, CardType source = CardType.None)
    {
        var effector = CreateSpeedEffector(car, new CurveSpeedEffector(curve, 1f, 1f));
        if (source != CardType.None)
            effector.AddCard(source);
    }

    /// <summary>
    /// Puts a curve given on 0..1 in both axes on the car, stretched to speedScale and timeScale.
    /// </summary>
    public void ApplyNormalizedSpeedCurve(CarEntity car, AnimationCurve normalizedCurve, float speedScale, float timeScale)
    {
        CreateSpeedEffector(car, new CurveSpeedEffector(normalizedCurve, speedScale, timeScale));
    }

    /// <summary>
    /// The cell whose centre is nearest to the position, that is the cell of the grid that holds it.
    /// The list must not be empty.
    /// </summary>
    public MotionEntity GetCellContainingRelativePosition(List<MotionEntity> cells, Vector3 relativePosition)
    {
        MotionEntity closestCell = null;
        var closestDistance = float.MaxValue;
        foreach (var cell in cells)
        {
            var distance = (cell.relativePosition.value - relativePosition).sqrMagnitude;
            if (distance < closestDistance)
            {
                closestDistance = distance;
                closestCell = cell;
            }
        }

        return closestCell;
    }

    /// <summary>
    /// World positions are relative positions plus the position of the moving world
    /// (RocketTargetBehaviour), so this is the reverse.
    /// </summary>
    public Vector3 GetRelativePositionFromWorldPosition(Vector3 worldPosition)
    {
        return worldPosition - motionContext.carsMotionWorldEntity.position.value;
    }

    private MotionEntity CreateSpeedEffector(CarEntity car, ISpeedEffector speedEffector)
    {
        var effector = motionContext.CreateEntity();
        effector.AddSpeedEffector(speedEffector);
        effector.AddHandler(car);
        return effector;
    }
}
