/*
 * Picks the enemy car furthest ahead by relative x among cars that are neither destroyed nor
 * offscreen, skipping the owner and any car sharing its group value.
 */
using Entitas;

public sealed class FirstCarSelector : ICarSelector
{
    private readonly CarEntity ownerCar;
    private readonly IGroup<CarEntity> cars;

    public FirstCarSelector(CarEntity ownerCar, Contexts contexts, Services services)
    {
        this.ownerCar = ownerCar;
        cars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.RelativePosition).NoneOf(CarMatcher.Destroyed));
    }

    /// <summary>
    /// Returns null when no car qualifies; the strict comparison keeps the first of several cars
    /// tied for the lead.
    /// </summary>
    public CarEntity GetCar()
    {
        var maxPosition = float.MinValue;
        CarEntity bestCar = null;

        foreach (var car in cars)
        {
            if (car != ownerCar && !car.isOffscreen)
            {
                if (!car.hasGroup || !ownerCar.hasGroup || car.group.value != ownerCar.group.value)
                {
                    if (maxPosition < car.relativePosition.value.x)
                    {
                        maxPosition = car.relativePosition.value.x;
                        bestCar = car;
                    }
                }
            }
        }

        return bestCar;
    }
}
