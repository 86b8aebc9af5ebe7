/*
 * Runs CheckFinishSystem by itself on a fresh Contexts holding only a finish flag and cars built
 * by Car; GameRun only supplies Services. PlaceOf reads the place of a named car and gives 0 when
 * none is found.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RaceRulesTests
{
    static CarEntity Car(Contexts contexts, string name, float x)
    {
        var car = contexts.car.CreateEntity();
        car.AddCar(CarType.Hummer, Data.Cars.GetCarData(CarType.Hummer), new ShellSlot { shell = Data.Shells.defaultShellData, abilities = new List<string>() });
        car.AddName(name);
        car.AddPosition(new Vector3(x, 0, 0));
        return car;
    }

    static int PlaceOf(Contexts contexts, string name)
    {
        foreach (var result in contexts.game.GetEntities(GameMatcher.Place))
        {
            if (result.name.value == name)
                return result.place.value;
        }
        return 0;
    }

    [Fact]
    public void CarsPastTheFinishFlagArePlacedOnceInTheOrderFoundAndDestroyedCarsNever()
    {
        using var run = new GameRun();
        // A new Contexts, apart from the shared one the running game uses.
        var contexts = new Contexts();
        var checkFinish = new CheckFinishSystem(contexts, run.Services);
        contexts.location.isFinishFlag = true;
        contexts.location.finishFlagEntity.AddPosition(new Vector3(100, 0, 0));
        Car(contexts, "first", 101);
        Car(contexts, "second", 150);
        var behind = Car(contexts, "behind", 50);
        // Past the flag but destroyed, so it must never be placed.
        Car(contexts, "destroyed", 200).isDestroyed = true;

        // The first pass places first and second, past 100, and not behind at 50; once moved to
        // 120, the next pass places it third; the last pass adds nothing, so each car keeps one
        // place.
        checkFinish.Execute();
        behind.ReplacePosition(new Vector3(120, 0, 0));
        checkFinish.Execute();
        checkFinish.Execute();

        Assert.Equal(1, PlaceOf(contexts, "first"));
        Assert.Equal(2, PlaceOf(contexts, "second"));
        Assert.Equal(3, PlaceOf(contexts, "behind"));
        Assert.Equal(0, PlaceOf(contexts, "destroyed"));
        Assert.Equal(3, contexts.game.GetEntities(GameMatcher.Place).Length);
    }
}
