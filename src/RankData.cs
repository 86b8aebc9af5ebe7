using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The league chain: the leagues in order, each with its links in rank order.
/// </summary>
[CreateAssetMenu(fileName = "RankData", menuName = "Data/Rank/Rank Data")]
public sealed class RankData : ScriptableObject {
    public List<League> leagueChain;

    /// <summary>
    /// The link whose claimed reward opens the clans; null when there is none.
    /// </summary>
    public LeagueLink GetLeagueLinkForClans() {
        return FindLink(link => link.reward == LeagueRewardType.Clans);
    }

    /// <summary>
    /// The link whose reward opens the game mode; null when no link opens it.
    /// </summary>
    public LeagueLink GetLeagueLinkForGameMode(GameMode mode) {
        return FindLink(link => link.reward == LeagueRewardType.GameMode && link.gameMode == mode);
    }

    /// <summary>
    /// Links with a reward that the player has reached but not claimed yet.
    /// </summary>
    public int GetAchievedNotClaimedRewardsCount() {
        int count = 0;
        foreach (var league in leagueChain) {
            foreach (var link in league.links) {
                if (link.reward != LeagueRewardType.None && link.IsAchieved && !link.IsClaimed)
                    count++;
            }
        }
        return count;
    }

    LeagueLink FindLink(System.Predicate<LeagueLink> match) {
        foreach (var league in leagueChain) {
            var link = league.links.Find(match);
            if (link != null)
                return link;
        }
        return null;
    }
}
