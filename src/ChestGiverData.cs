using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A source of chests, such as a race result, a league reward or the shop's free chest: the chest
/// type it gives in each league and what its chest holds.
/// </summary>
[Serializable]
public class ChestGiverData {
    public string id;

    /// <summary>
    /// Leagues are numbered from 1, so league 1 reads entry 0; leagues past the end read the last.
    /// </summary>
    [SerializeField]
    List<ChestType> chestTypeByLeague;

    /// <summary>
    /// The coin and gem ranges of the chest's money rewards, by league as chestTypeByLeague.
    /// </summary>
    [SerializeField]
    List<ChestMoney> moneyByLeague;

    /// <summary>
    /// The chest holds one reward from each table, its slot drawn by weight.
    /// </summary>
    public List<List<ChestGiverSlotEntity>> rewardTables;

    public ChestType ChestTypeByCurrentLeague =>
        chestTypeByLeague[Mathf.Clamp(Services.sharedInstance.RankService.GetCurrentLeague() - 1, 0, chestTypeByLeague.Count - 1)];

    public ChestMoney GetMoney(int league) {
        return moneyByLeague[Mathf.Clamp(league - 1, 0, moneyByLeague.Count - 1)];
    }
}
