using Entitas;
using TMPro;
using UnityEngine;

/// <summary>
/// Keeps a label showing the player's rank number. It subscribes to the shared meta rank entity and
/// writes its integer as text on each change.
/// </summary>
public class LeagueLinkRankValueBehaviour : MonoBehaviour, IEventListener, IMetaIntegerListener
{
    [SerializeField] private TextMeshProUGUI valueLabel;
    
    private LeagueEntity leagueEntity;
    private MetaEntity rankEntity;
    
    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity) entity;

        // The rank entity is cached so that DestroyListeners removes the listener from the same
        // entity it was added to.
        rankEntity = Contexts.sharedInstance.meta.rankEntity;
        rankEntity.AddMetaIntegerListener(this);
        // Pushes the current rank at once, because the listener reports only later changes.
        OnInteger(rankEntity, rankEntity.integer.value);
    }

    public void DestroyListeners()
    {
        rankEntity.RemoveMetaIntegerListener(this);
    }

    public void OnInteger(MetaEntity entity, int value)
    {
        valueLabel.text = value.ToString();
    }
}
