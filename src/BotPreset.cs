using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// The settings and card behaviours a bot is made with.
/// </summary>
[CreateAssetMenu(fileName = "bot_preset", menuName = "Data/Bot/Bot Preset")]
public sealed class BotPreset : SerializedScriptableObject {
    public BotGeneralData generalData;

    public BotBaseBehaviour[] behaviours;
}
