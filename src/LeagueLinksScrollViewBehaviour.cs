using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Gathers league link views into the scroll content. It creates its own league entity only to hold
/// an any-league-link listener, reparents each link view under root, and scrolls to the far right
/// when a link's band contains the player's rank.
/// </summary>
public class LeagueLinksScrollViewBehaviour : MonoBehaviour, IEventListener, IAnyLeagueLinkListener
{
    [SerializeField] private ScrollRect rect;
    [SerializeField] private Transform root;
    
    private UiEntity screenEntity;
    private LeagueEntity leagueListener;
    
    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity)entity;

        leagueListener = Contexts.sharedInstance.league.CreateEntity();
        leagueListener.AddAnyLeagueLinkListener(this);
    }

    public void DestroyListeners()
    {
        // Destroying the helper entity is what drops the listener.
        leagueListener.Destroy();
    }

    public void OnAnyLeagueLink(LeagueEntity entity)
    {
        if (!entity.hasView)
        {
            return;
        }
        
        entity.view.value.SetParent(root,false);

        float rankValue = Contexts.sharedInstance.meta.rankEntity.integer.value;
        // This uses the same half-open band as the rank marker and needs leagueValue on the link.
        // A horizontalNormalizedPosition of 1 is the right end of the scroll.
        if (rankValue < entity.leagueValue.actual && rankValue >= entity.leagueValue.actual - entity.leagueValue.range)
        {
            rect.horizontalNormalizedPosition = 1;
        }
    }
}
