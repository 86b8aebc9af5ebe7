using Entitas;
using UnityEngine;

/// <summary>
/// Moves reward views under this league's root. Every league reward event is filtered to those
/// whose handler is this entity, and then the reward's view is reparented so it keeps its local
/// layout.
/// </summary>
public class LeagueLinkRewardBehaviour : MonoBehaviour, IEventListener, IAnyLeagueRewardListener
{
    [SerializeField] private Transform root;
    
    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity)entity;
        leagueEntity.AddAnyLeagueRewardListener(this);
    }

    public void DestroyListeners()
    {
        leagueEntity.RemoveAnyLeagueRewardListener(this);
    }

    public void OnAnyLeagueReward(LeagueEntity entity, LeagueLink link, LeagueEntity handler)
    {
        if (!leagueEntity.Equals(handler))
        {
            return;
        }
        
        entity.view.value.SetParent(root, false);
    }
}
