/*
 * Picks a target for the owner among enemy cars that are neither destroyed nor offscreen: the
 * nearest one ahead by relative x, or, when none is ahead, the nearest one on either side. Cars
 * sharing the owner's group value are skipped.
 */
using Entitas;
using UnityEngine;

public sealed class ForwardCarThenClosestSelector : ICarSelector
{
    private readonly CarEntity ownerCar;
    private readonly IGroup<CarEntity> cars;

    public ForwardCarThenClosestSelector(CarEntity ownerCar, Contexts contexts, Services services)
    {
        this.ownerCar = ownerCar;
        cars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.RelativePosition).NoneOf(CarMatcher.Destroyed));
    }

    public CarEntity GetCar()
    {
        CarEntity frontCar = null;
        CarEntity backCar = null;
        var offset = float.MaxValue;
        var lastOffset = float.MaxValue;
        foreach (var car in cars)
        {
            if (car == ownerCar || car.isOffscreen || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var shiftedX = car.relativePosition.value.x - ownerCar.relativePosition.value.x;
            if (shiftedX > 0 && shiftedX < offset)
            {
                offset = shiftedX;
                frontCar = car;
            }

            // backCar holds the closest enemy by absolute gap on either side, level cars included,
            // and is used only when frontCar stays null. With the owner at 10, enemies at 7 and 12
            // give 12; enemies at 7 and 4 give 7.
            if (Mathf.Abs(shiftedX) < lastOffset)
            {
                lastOffset = Mathf.Abs(shiftedX);
                backCar = car;
            }
        }

        return frontCar ?? backCar;
    }
}
