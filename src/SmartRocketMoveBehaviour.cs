/*
 * Flies a smart rocket along a parabola from its handler car's body to its target's body,
 * advancing one point per frame. A new target restarts the walk at index 1. The parabola is
 * recomputed every frame from both cars' current positions, so the path follows them as they move.
 * After the last point, the rocket is tweened onto the target's body over 0.1 seconds.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;

public sealed class SmartRocketMoveBehaviour : MonoBehaviour, IEventListener, IAbilityAnyTargetListener
{
    AbilityEntity smartRocket;
    CarEntity target;
    int passedPoints;

    public void CreateListeners(IEntity entity)
    {
        smartRocket = (AbilityEntity)entity;
        smartRocket.AddAbilityAnyTargetListener(this);
    }

    public void DestroyListeners()
    {
        smartRocket.RemoveAbilityAnyTargetListener();
    }

    public void OnAnyTarget(AbilityEntity entity, CarEntity value)
    {
        if (entity != smartRocket)
        {
            return;
        }

        target = value;
        passedPoints = 1;
    }

    void Update()
    {
        if(target != null && !target.isDestroyed)
        {
            Vector3[] points = smartRocket.smartRocketElement.trajectoryCalculator.GetParabolaBetweenPoints(smartRocket.handler.value.bodyPosition.value, target.bodyPosition.value);
            Vector3 newPos;
            if (passedPoints < points.Length)
            {
                // For example, with 20 points, successive frames place the rocket on points 0
                // through 18, each time facing the next point, and then the tween takes over.
                newPos = points[passedPoints - 1];
                transform.position = newPos;
                transform.rotation = Quaternion.LookRotation(Vector3.forward, points[passedPoints] - newPos);
                ++passedPoints;
            }
            else
            {
                transform.DOMove(target.bodyPosition.value, 0.1f);
                newPos = transform.position;
            }
            smartRocket.ReplacePosition(newPos);
        }
    }
}
