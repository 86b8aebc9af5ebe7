using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A source of chests, such as a race place or a league reward, and the chest type it gives in
/// each league.
/// </summary>
[Serializable]
public class ChestGiverData {
    public string id;

    /// <summary>
    /// Leagues are numbered from 1, so league 1 reads entry 0; leagues past the end read the last.
    /// </summary>
    [SerializeField]
    List<ChestType> chestTypeByLeague;

    public ChestType ChestTypeByCurrentLeague =>
        chestTypeByLeague[Mathf.Clamp(Services.sharedInstance.RankService.GetCurrentLeague() - 1, 0, chestTypeByLeague.Count - 1)];
}
