/*
 * During active play, raises every car's energy each frame by its data's production speed times
 * delta time. The rate is scaled by the car's time scale and any energy boost, and the result is
 * clamped between zero and the data's maximum.
 */
using Entitas;

public sealed class ProduceEnergySystem : IExecuteSystem
{
    private readonly GameContext gameContext;
    private readonly IGroup<CarEntity> cars;
    private readonly ITimeService timeService;

    public ProduceEnergySystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
        cars = contexts.car.GetGroup(CarMatcher.CarEnergy);
        timeService = services.TimeService;
    }

    public void Execute() 
    {
        // Nothing is produced during the start countdown or outside the Game state.
        if (gameContext.hasTimeToStartGame || gameContext.gameState.state != GameState.Game)
            return;
        float deltaTime = timeService.DeltaTime();
        foreach(var car in cars)
        {
            CarEnergyInfo energy = car.car.data.Energy;
            // For example, speed 2, time scale 0.5 and boost 3 give 3 per second; with a 0.1 s
            // delta, energy 9.8 becomes 10.1, which is clamped to a maximum of 10.
            float energySpeed = energy.speed * (!car.hasTimeScale ? 1 : car.timeScale.value);
            if (car.hasEnergyBoost)        
                energySpeed *= car.energyBoost.value;
            float newEnergy = car.carEnergy.amount + deltaTime * energySpeed;
            // The clamp also lifts negative energy left by ConsumeEnergySystem back up to zero.
            car.ReplaceCarEnergy(UnityEngine.Mathf.Clamp(newEnergy, 0, energy.max));
        }
    }
}
