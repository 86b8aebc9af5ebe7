/*
 * Gives every car that has energy an energy boost when the game session ends during play, using
 * the boost multiplier of the current location.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using static DataGenerated;

public sealed class CreateEnergyBoostSystem : ReactiveSystem<GameEntity>
{
    readonly GameContext gameContext;
    readonly LocationContext locationContext;
    readonly IGroup<CarEntity> carsWithEnergy;

    public CreateEnergyBoostSystem( Contexts contexts ) : base( contexts.game )
    {
        gameContext = contexts.game;
        locationContext = contexts.location;
        carsWithEnergy = contexts.car.GetGroup( CarMatcher.CarEnergy );
    }

    protected override ICollector<GameEntity> GetTrigger( IContext<GameEntity> context )
    {
        // Fires when the Session flag is removed, as SessionUpdateSystem does when session time
        // runs out.
        return context.CreateCollector( GameMatcher.Session.Removed() );
    }

    /// <summary>
    /// Looks only at context state, not at the entity: the state must be Game, no start countdown
    /// may be pending, and the session must still be off.
    /// </summary>
    protected override bool Filter( GameEntity entity )
    {
        return gameContext.gameState.state == GameState.Game
            && !gameContext.hasTimeToStartGame
            && !gameContext.isSession;
    }

    protected override void Execute( List<GameEntity> entities )
    {
        var boosstSpeedEnergy = Data.Locations.locations[locationContext.location.type].multiplierBoostSpeedEnergy;

        foreach( var entity in  carsWithEnergy )
        {
            // Each car must not already have an EnergyBoost, since Add throws when the component
            // exists.
            entity.AddEnergyBoost( boosstSpeedEnergy );
        }
    }
}
