using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Builds the location of a race, one of Data.Locations at random: its session time and race
/// distance, one first piece per layer at the start (CreateChunksSystem adds the others), and the
/// finish flag at the race distance from the start (a pursuit has none). All of it goes when the
/// race is torn down.
/// </summary>
public sealed class InitLocationSystem : IInitializeSystem, ITearDownSystem
{
    readonly GameContext gameContext;
    readonly LocationContext locationContext;
    readonly LocationService locationService;
    readonly IGroup<LocationEntity> layers;

    public InitLocationSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
        locationContext = contexts.location;
        locationService = services.LocationService;
        layers = contexts.location.GetGroup(LocationMatcher.Layer);
    }

    public void Initialize()
    {
        var locationTypes = new List<LocationType>(Data.Locations.locations.Keys);
        var locationType = locationTypes[Random.Range(0, locationTypes.Count)];
        var data = Data.Locations.locations[locationType];

        var location = locationContext.SetLocation(locationType);
        location.AddInitSessionTime(data.initSessionTime);
        location.AddCalculatedDistanceRace(data.distanceRace);

        foreach (var definition in data.layers)
        {
            var layer = locationContext.CreateEntity();
            layer.AddLayer(definition);
            if (definition.isScreenSpace)
                locationService.CreateScreenSpaceChunk(layer, Vector3.zero, LocationService.Side.Right);
            else
                locationService.CreateWorldChunk(layer, Vector3.zero, LocationService.Side.Right);
        }

        // A pursuit has no finish: it ends with its waves.
        if (gameContext.gameMode.value == GameMode.Pursuit)
            return;

        var finishFlag = locationContext.CreateEntity();
        finishFlag.AddPosition(Vector3.right * data.distanceRace);
        finishFlag.isFinishFlag = true;
    }

    public void TearDown()
    {
        foreach (var layer in layers)
        {
            layer.isDestroyed = true;
        }

        locationContext.locationEntity.isDestroyed = true;
        if (locationContext.isFinishFlag)
            locationContext.finishFlagEntity.isDestroyed = true;
    }
}
