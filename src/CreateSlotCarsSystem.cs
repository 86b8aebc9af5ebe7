using System.Collections.Generic;
using Entitas;

/// <summary>
/// The main hangar shows the car of each slot (SlotCarLaunchedBehaviour): the cars are made, their
/// slots not launched, when the game enters HangarMain, and destroyed when it leaves it, which ends
/// the touch block of a launch.
/// </summary>
public sealed class CreateSlotCarsSystem : ReactiveSystem<GameEntity>
{
    readonly CarContext carContext;
    readonly IGroup<SlotEntity> slots;
    readonly IGroup<CarEntity> slotCars;

    public CreateSlotCarsSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        carContext = contexts.car;
        slots = contexts.slot.GetGroup(SlotMatcher.Slot);
        slotCars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.SlotHandler).NoneOf(CarMatcher.Destroyed));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameState);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasGameState;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (entities[0].gameState.state != GameState.HangarMain)
        {
            foreach (var car in slotCars.GetEntities())
            {
                car.isDestroyed = true;
            }
            return;
        }

        // A state set again keeps the cars that are there.
        if (slotCars.count > 0)
            return;

        foreach (var slot in slots)
        {
            slot.isLaunched = false;

            var car = carContext.CreateEntity();
            car.AddSlotHandler(slot);
            car.AddAsset(Data.Assets.cars[Data.Cars.playerCarType].cars[GameState.HangarMain]);
        }
    }
}
