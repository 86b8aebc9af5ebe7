using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The stand-in scene of the example (GameController with its Game and UiRoot, and the main camera),
/// run by the engine's frame loop, with saved data of its own. Restart starts the program again on the
/// same saved data.
/// </summary>
public sealed class GameRun : IDisposable
{
    // The tutorial's saved step (TutorialData's key) at the race tutorial's Finish, its step 4 in Tutorial.json.
    const string TUTORIAL_STEP_INDEX_KEY = "tutorial_step_index";
    const int TUTORIAL_FINISHED_STEP = 4;

    readonly string prefsPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid() + ".json");

    public GameRun()
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS_PATH", prefsPath);
        Start();
    }

    /// <summary>
    /// Starts on saved data of its own that already holds these ints, by their PlayerPrefs keys.
    /// </summary>
    public GameRun(params (string key, int value)[] savedInts)
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS_PATH", prefsPath);
        foreach (var (key, value) in savedInts)
            PlayerPrefs.SetInt(key, value);
        Start();
    }

    /// <summary>
    /// A player past the race tutorial: starts in the main hangar, on saved data of its own that holds
    /// the tutorial's step at its Finish and these ints.
    /// </summary>
    public static GameRun InHangar(params (string key, int value)[] savedInts) =>
        new GameRun(savedInts.Prepend((TUTORIAL_STEP_INDEX_KEY, TUTORIAL_FINISHED_STEP)).ToArray());

    public Contexts Contexts => Contexts.sharedInstance;

    public Services Services => Services.sharedInstance;

    public GameController Controller { get; private set; }

    void Start()
    {
        EngineLoop.Reset();
        // The scene wakes at once, its objects in order: the GameController before the camera.
        var scene = new GameObject("Scene");
        scene.SetActive(false);
        var root = new GameObject("GameController");
        root.transform.SetParent(scene.transform, false);
        var game = new GameObject("Game");
        game.transform.SetParent(root.transform, false);
        var uiRoot = new GameObject("UiRoot");
        uiRoot.transform.SetParent(root.transform, false);
        Controller = root.AddComponent<GameController>();
        Controller.Game = game.transform;
        Controller.UiRoot = uiRoot.transform;
        UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/MainCamera"), scene.transform);
        scene.SetActive(true);
    }

    public void Frames(int count)
    {
        EngineLoop.Run(count);
        Assert.Empty(EngineLoop.Exceptions);
    }

    public void Restart()
    {
        EngineLoop.Reset();
        Start();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS_PATH", null);
        File.Delete(prefsPath);
    }
}

/// <summary>
/// What the game writes to the console, caught from the construction until Dispose puts the console back.
/// </summary>
public sealed class ConsoleLog : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();

    public ConsoleLog()
    {
        Console.SetOut(log);
    }

    /// <summary>
    /// The text logged since the start or the last TakeLog.
    /// </summary>
    public string Text => log.ToString();

    /// <summary>
    /// The text so far, which is then cleared.
    /// </summary>
    public string TakeLog()
    {
        string text = log.ToString();
        log.GetStringBuilder().Clear();
        return text;
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }
}
