/*
 * Shows the actual value of the league that this medal points to. It listens on the border medal's
 * handler entity, so the entity must already have leagueBorderMedal when CreateListeners runs.
 */
using Entitas;
using TMPro;
using UnityEngine;

public class LeagueLinkMedalValueBehaviour : MonoBehaviour, IEventListener, ILeagueValueListener
{
    [SerializeField] private TextMeshProUGUI value;
    
    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity) entity;
        leagueEntity.leagueBorderMedal.handler.AddLeagueValueListener(this);
    }

    public void DestroyListeners()
    {
        leagueEntity.leagueBorderMedal.handler.RemoveLeagueValueListener(this);
    }
    
    public void OnLeagueValue(LeagueEntity entity, int actual, int range)
    {
        // Only actual is shown; range is ignored here.
        value.text = actual.ToString();
    }
}
