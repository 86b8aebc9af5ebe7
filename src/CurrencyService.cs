using UnityEngine;

/// <summary>
/// Coins earned by the place a race ends in.
/// </summary>
public sealed class CurrencyService
{
    /// <summary>
    /// Coins by place, first place first, in a race and in a duel; places past the end get the last
    /// entry.
    /// </summary>
    private static readonly int[] raceCoinsByPlace = { 50, 30, 20, 10 };
    private static readonly int[] duelCoinsByPlace = { 50, 10 };

    public int GetCoinsForPlace(int place, GameMode mode)
    {
        switch (mode)
        {
            case GameMode.Default:
                return raceCoinsByPlace[Mathf.Clamp(place - 1, 0, raceCoinsByPlace.Length - 1)];
            case GameMode.Pvp:
                return duelCoinsByPlace[Mathf.Clamp(place - 1, 0, duelCoinsByPlace.Length - 1)];
            default:
                // Pursuit gives no coins (ResultStateOnFinishSystem).
                return 0;
        }
    }
}
