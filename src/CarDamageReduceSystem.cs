/*
 * Each frame, scales the pending damage of every car that has both damage and a resistance value
 * by that car's resistance factor.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarDamageReduceSystem : IExecuteSystem
{
    private readonly IGroup<CarEntity> carsWithResistance;
    private readonly List<CarEntity> carsBuffer;

    public CarDamageReduceSystem(Contexts contexts, Services services)
    {
        carsWithResistance = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.CarDamage, CarMatcher.CarDamageResistance));
        carsBuffer = new List<CarEntity>();
    }

    public void Execute()
    {
        // The group is copied into the buffer first, because removing CarDamage drops the car from
        // the group while the loop is still running.
        foreach(var car in carsWithResistance.GetEntities(carsBuffer))
        {
            // Resistance is a multiplier: damage 10 with resistance 0.3 becomes 3, and a product
            // of zero or less removes the damage component entirely.
            var damageAmount = car.carDamage.amount * car.carDamageResistance.value;
            if (damageAmount > 0)
                car.ReplaceCarDamage(damageAmount);
            else
                car.RemoveCarDamage();
        }
    }
}
