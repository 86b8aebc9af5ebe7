/*
 * Debug keyboard input: D removes the player car's health, and K removes the health of the first
 * non-player car in the group.
 */
using Entitas;

public sealed class CarHealthTestInputSystem : IExecuteSystem
{
    private readonly CarContext carContext;
    private readonly IGroup<CarEntity> enemyCars;
    public CarHealthTestInputSystem(Contexts contexts, Services services)
    {
        carContext = contexts.car;
        enemyCars = carContext.GetGroup(CarMatcher.AllOf(CarMatcher.Car).NoneOf(CarMatcher.Player));
    }

    public void Execute()
    {
        // isPlayer confirms that the unique player entity exists before playerEntity is read.
        if (carContext.isPlayer && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.D))
        {
            if (carContext.playerEntity.hasCarHealth)
                carContext.playerEntity.RemoveCarHealth();
        }
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.K))
        {         
            // The loop breaks after the first enemy in group order, even if that enemy had no
            // health to remove.
            foreach(var enemy in enemyCars)
            {
                if (enemy.hasCarHealth)
                    enemy.RemoveCarHealth();
                break;
            }

        }
    }
}
