using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A point of the league chain at rank actualValue and its reward. Only the claimed flag is
/// per-player; it lives in prefs keyed by actualValue, so each link needs its own rank.
/// </summary>
[Serializable]
public class LeagueLink {
    const string CLAIMED_PREFIX = "league_link_claimed_";

    public int actualValue;

    /// <summary>
    /// Ranks from the previous link up to this one, the length of the link's bar.
    /// </summary>
    [SerializeField]
    int range;

    /// <summary>
    /// Set on the last link of a league, whose medal shows the next league's number.
    /// </summary>
    [SerializeField]
    bool isBorder;

    public LeagueRewardType reward;

    public List<CardType> cards;
    public CarType car;
    public string chestGiverID;
    public ChestType chestType;
    public int coinsAmount;
    public int gemsAmount;
    public GameMode gameMode;

    public int Range => range;

    public bool IsBorder => isBorder;

    /// <summary>
    /// Reached once the best rank ever reached gets to the link, so a later rank loss keeps it.
    /// </summary>
    public bool IsAchieved => Services.sharedInstance.RankService.GetMaxAchievedRank() >= actualValue;

    public bool IsClaimed {
        get => Services.sharedInstance.PrefsService.GetBool(CLAIMED_PREFIX + actualValue, false);
        set => Services.sharedInstance.PrefsService.SetBool(CLAIMED_PREFIX + actualValue, value);
    }
}
