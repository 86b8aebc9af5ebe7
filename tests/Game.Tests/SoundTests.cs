/*
 * Checks audio and vibration through the text lines that ConsoleLog captures: which clips play,
 * stop and mute, and how many vibrations the countdown gives. TakeLog is called between steps, so
 * each assertion reads what one step wrote. Settings are toggled through the live
 * SettingsBehaviour, and the log is disposed after each test.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SoundTests : IDisposable
{
    readonly ConsoleLog log = new ConsoleLog();

    public void Dispose()
    {
        log.Dispose();
    }

    /// <summary>
    /// Single fails if the settings view is missing or duplicated.
    /// </summary>
    static SettingsBehaviour Settings => EngineLoop.Live<SettingsBehaviour>().Single();

    /// <summary>
    /// From the main hangar, the launch tap and the frames to the race's start.
    /// </summary>
    static void LaunchToTheStart(GameRun run)
    {
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
        // 500 frames from the tap carry the race past the countdown into the Game state.
        run.Frames(500);
        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
    }

    [Fact]
    public void ARacePlaysItsMusicAndCarSoundsAndMutedMusicStaysMutedAfterARestart()
    {
        using var run = GameRun.InHangar();
        run.Frames(2);
        Assert.Contains("AudioSource.Play(background_music_hangar)", log.TakeLog());

        // Vibration is turned off before the race, so the countdown must not vibrate.
        Settings.SwitchVibration();
        LaunchToTheStart(run);
        string raceLog = log.TakeLog();
        Assert.Contains("AudioSource.Stop(background_music_hangar)", raceLog);
        Assert.Contains("AudioSource.Play(background_music_ingame)", raceLog);
        Assert.Contains("AudioSource.Play(car_start)", raceLog);
        Assert.Contains("AudioSource.Play(car_drive)", raceLog);
        Assert.DoesNotContain("Handheld.Vibrate()", raceLog);

        // The finished and the stopped sounds are gone; the music and each car's engine loop on.
        run.Frames(90);
        var sounds = run.Contexts.sound.GetEntities(SoundMatcher.Asset).Select(sound => sound.asset.name).OrderBy(name => name);
        // Expected: the in-game music plus one car_drive per car, both sides sorted by name so
        // order does not matter.
        Assert.Equal(new[] { "background_music_ingame" }.Concat(Enumerable.Repeat("car_drive", Data.Cars.carsCount)).OrderBy(name => name), sounds);

        // Turning music off mutes the clip already playing within one frame.
        Settings.SwitchMusic();
        run.Frames(1);
        Assert.Contains("AudioSource.mute = True (background_music_ingame)", log.TakeLog());

        // The music setting is saved, so after the restart the hangar music starts muted.
        run.Restart();
        run.Frames(2);
        Assert.Contains("AudioSource.mute = True (background_music_hangar)", log.TakeLog());
    }

    [Fact]
    public void TheCountdownVibratesAndTheSoundsSettingMutesAllButTheMusic()
    {
        using var run = GameRun.InHangar();
        run.Frames(2);
        LaunchToTheStart(run);
        // Three seconds and the go.
        Assert.Equal(4, Regex.Matches(log.TakeLog(), Regex.Escape("Handheld.Vibrate()")).Count);
        // No vibration timer entity is left once the countdown is over.
        Assert.Empty(run.Contexts.vibration.GetEntities(VibrationMatcher.TimeRemaining));

        Settings.SwitchSounds();
        run.Frames(1);
        string muteLog = log.TakeLog();
        // Turning sounds off writes one mute line per car's drive loop and no line for the music.
        Assert.Equal(Data.Cars.carsCount, Regex.Matches(muteLog, Regex.Escape("AudioSource.mute = True (car_drive)")).Count);
        Assert.DoesNotContain("background_music", muteLog);

        // The second toggle unmutes the same loops, again one line per car.
        Settings.SwitchSounds();
        run.Frames(1);
        Assert.Equal(Data.Cars.carsCount, Regex.Matches(log.TakeLog(), Regex.Escape("AudioSource.mute = False (car_drive)")).Count);
    }
}
