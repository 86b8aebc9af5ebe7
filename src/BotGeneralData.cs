using System;
using UnityEngine;

/// <summary>
/// Settings every bot behaviour shares: the delay before a chosen card is used is drawn between
/// solveToUseDelay.x and solveToUseDelay.y seconds.
/// </summary>
[Serializable]
public class BotGeneralData
{
    public Vector2 solveToUseDelay;
}
