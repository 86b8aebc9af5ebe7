using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// How hard the bots are by rank, the bot presets by difficulty and the bots of each pursuit wave.
/// </summary>
[CreateAssetMenu(fileName = "BotData", menuName = "Data/Bot/Bot Data")]
public sealed class BotData : ScriptableObject {
    /// <summary>
    /// The total difficulty of a race's bots at a rank, spread over the bots by BotService.
    /// </summary>
    public AnimationCurve difficultyByRank;

    public BotPreset[] botPresetsByDifficulty;

    [SerializeField]
    List<PursuitWaveBots> pursuitWaves;

    public int GetMaxBotWave() {
        return pursuitWaves.Count;
    }

    /// <summary>
    /// Wave numbers start at 1, so wave 1 reads pursuitWaves[0].
    /// </summary>
    public BotShellData[] GetDatasByPursuitWave(int wave) {
        return pursuitWaves[wave - 1].shells;
    }

    [Serializable]
    public class PursuitWaveBots {
        public BotShellData[] shells;
    }
}
