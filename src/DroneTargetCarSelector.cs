using Entitas;
using UnityEngine;

/// <summary>
/// Chooses the enemy car the drone should head for, only among cars within fireDistance ahead of or
/// behind the drone.
/// </summary>
public sealed class DroneTargetCarSelector : ICarSelector
{
    private readonly CarEntity ownerCar;
    private readonly AbilityEntity drone;
    private readonly IGroup<CarEntity> cars;

    private float offset;
    private float forwardOffset;

    public DroneTargetCarSelector(CarEntity ownerCar, AbilityEntity drone, Contexts contexts, Services services, DroneAbilityInfo droneAbilityInfo)
    {
        this.ownerCar = ownerCar;
        this.drone = drone;
        cars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.RelativePosition));

        offset = droneAbilityInfo.fireDistance;
        forwardOffset = droneAbilityInfo.forwardCarOffset;
    }

    public CarEntity GetCar()
    {
        CarEntity frontCar = null;
        CarEntity backCar = null;
        // Both limits start at fireDistance and shrink to the nearest car found so far on each
        // side.
        var offset = this.offset;
        var lastOffset = this.offset;

        foreach (var car in cars)
        {
            if (car == ownerCar || car.isOffscreen || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var shiftedX = car.relativePosition.value.x - drone.relativePosition.value.x;
            // A car at exactly the drone's x is neither in front nor behind, so it is never
            // picked.
            if (shiftedX > 0 && shiftedX < offset)
            {
                offset = shiftedX;
                frontCar = car;
            }

            if (shiftedX < 0 && Mathf.Abs(shiftedX) < lastOffset)
            {
                lastOffset = Mathf.Abs(shiftedX);
                backCar = car;
            }
        }

        if (frontCar != null && backCar != null)
        {
            // The front gap is measured with forwardCarOffset taken off. With the drone at 10, a
            // front car at 14, an offset of 3 and a back car at 8, the front diff is 7 and the
            // back diff is 2, so backCar is chosen. On a tie the back car wins.
            var xDiffFront = Mathf.Abs(drone.relativePosition.value.x - frontCar.relativePosition.value.x - forwardOffset);
            var xDiffBack = Mathf.Abs(drone.relativePosition.value.x - backCar.relativePosition.value.x);

            return xDiffFront < xDiffBack ? frontCar : backCar;
        }

        return frontCar ?? backCar;
    }
}
