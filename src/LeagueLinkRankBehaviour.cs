/*
 * Places the player's rank marker. When any league link rank event arrives for a viewed entity
 * that has no parent yet, the marker is parented under this league's root if the player's rank
 * falls inside this league's band.
 */
using Entitas;
using UnityEngine;

public class LeagueLinkRankBehaviour : MonoBehaviour, IEventListener, IAnyLeagueLinkRankListener
{
    [SerializeField] private Transform root;

    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity)entity;
        leagueEntity.AddAnyLeagueLinkRankListener(this);
    }

    public void DestroyListeners()
    {
        leagueEntity.RemoveAnyLeagueLinkRankListener(this);
    }

    public void OnAnyLeagueLinkRank(LeagueEntity entity)
    {
        // Skipping entities that already have a parent means the first league that claims the
        // marker keeps it.
        if (!entity.hasView || !leagueEntity.hasLeagueValue || entity.hasParent)
        {
            return;
        }

        int rankValue = Contexts.sharedInstance.meta.rankEntity.integer.value;
        // The band is half-open, [actual - range, actual). With actual 1000 and range 200, ranks
        // 800 and 999 match but 1000 does not.
        if (rankValue < leagueEntity.leagueValue.actual && rankValue >= leagueEntity.leagueValue.actual - leagueEntity.leagueValue.range)
        {
            entity.AddParent(root, false);
        }
    }
}
