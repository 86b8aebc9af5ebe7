using System;
using UnityEngine;

/// <summary>
/// Pursuit mode: the cop waves, the player's energy boost by place and the pauses between cops.
/// </summary>
[CreateAssetMenu(fileName = "PursuitData", menuName = "Data/Pursuit/Pursuit Data")]
public sealed class PursuitData : ScriptableObject {
    public float delayBetweenCopsVoices;
    public float delayBetweenWaves;

    /// <summary>
    /// Indexed by place itself, so entry 0 is unused.
    /// </summary>
    public float[] energyBoostByPlace;

    /// <summary>
    /// Wave numbers start at 1, so wave 1 is waveDefs[0].
    /// </summary>
    public WaveDef[] waveDefs;

    /// <summary>
    /// One wave: its cops (presets handed out in turn), the pause between them, the player's damage
    /// resistance, the wave's length and its scores.
    /// </summary>
    [Serializable]
    public class WaveDef {
        public BotPreset[] botPreset;
        public int carsCount;
        public float carsInterval;
        public float damageResist;
        public float duration;
        public int killScore;
        public int waveScore;
    }
}
