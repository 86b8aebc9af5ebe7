/*
 * Parents league medal views under this object's root. It listens for any border medal event and
 * acts only when the event's handler is this panel's own league entity.
 */
using Entitas;
using UnityEngine;

public class LeagueLinkMedalBehaviour : MonoBehaviour, IEventListener, IAnyLeagueBorderMedalListener
{
    [SerializeField] private Transform root;
    
    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity)entity;
        leagueEntity.AddAnyLeagueBorderMedalListener(this);
    }

    public void DestroyListeners()
    {
        leagueEntity.RemoveAnyLeagueBorderMedalListener(this);
    }

    public void OnAnyLeagueBorderMedal(LeagueEntity entity, LeagueEntity handler)
    {
        if (!entity.hasView || !handler.Equals(leagueEntity))
        {
            return;
        }

        // Passing false keeps the view's local position, rotation and scale, so the medal lays out
        // relative to root and not at its old world spot.
        entity.view.value.SetParent(root, false);
    }
}
