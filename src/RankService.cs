using UnityEngine;

/// <summary>
/// The player's rank and league. Leagues are numbered from 1: each border link of the league chain
/// that the rank has reached moves the player one league up (a border unlocks at its value, see
/// InitLeagueLinksSystem, and the border of the chain's league i shows level i + 2).
/// </summary>
public sealed class RankService : Service
{
    /// <summary>
    /// Rank change by place, first place first, in a race and in a duel; places past the end get
    /// the last entry.
    /// </summary>
    private static readonly int[] raceRankDeltaByPlace = { 30, 15, -10, -20 };
    private static readonly int[] duelRankDeltaByPlace = { 30, -20 };

    private readonly MetaContext metaContext;
    private readonly PrefsService prefsService;

    public RankService(Contexts contexts, PrefsService prefsService) : base(contexts)
    {
        metaContext = contexts.meta;
        this.prefsService = prefsService;
    }

    public int GetCurrentLeague()
    {
        return GetLeagueForRank(metaContext.rankEntity.integer.value);
    }

    public int GetLeagueForRank(int rank)
    {
        int league = 1;
        foreach (var chainLeague in Data.Rank.leagueChain)
        {
            foreach (var link in chainLeague.links)
            {
                if (link.IsBorder && link.actualValue <= rank)
                    league++;
            }
        }

        return league;
    }

    /// <summary>
    /// The highest rank the player ever had; kept in prefs, since the rank itself can fall.
    /// </summary>
    public int GetMaxAchievedRank()
    {
        int maxRank = prefsService.GetInt(CommonPrefsKeys.K_MAX_ACHIEVED_RANK, 0);
        int rank = metaContext.rankEntity.integer.value;
        if (rank > maxRank)
        {
            maxRank = rank;
            prefsService.SetInt(CommonPrefsKeys.K_MAX_ACHIEVED_RANK, maxRank);
        }

        return maxRank;
    }

    /// <summary>
    /// The rank change for finishing at the place; the caller keeps the rank from going below 0.
    /// </summary>
    public int GetRankDeltaForPlace(int rank, int place, GameMode mode)
    {
        switch (mode)
        {
            case GameMode.Default:
                return raceRankDeltaByPlace[Mathf.Clamp(place - 1, 0, raceRankDeltaByPlace.Length - 1)];
            case GameMode.Pvp:
                return duelRankDeltaByPlace[Mathf.Clamp(place - 1, 0, duelRankDeltaByPlace.Length - 1)];
            default:
                // Pursuit gives no rank (ResultStateOnFinishSystem).
                return 0;
        }
    }
}
