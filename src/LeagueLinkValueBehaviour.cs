using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives a league progress slider from this league's value events, measuring the player's rank
/// against the league's band of width range that ends at actual.
/// </summary>
public class LeagueLinkValueBehaviour : MonoBehaviour, IEventListener, ILeagueValueListener
{
    [SerializeField] private Slider leagueSlider;
    
    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity) entity;
        leagueEntity.AddLeagueValueListener(this);
    }

    public void DestroyListeners()
    {
        leagueEntity.RemoveLeagueValueListener(this);
    }
    
    public void OnLeagueValue(LeagueEntity entity, int actual, int range)
    {
        leagueSlider.maxValue = range;
        // With actual 1000, range 200 and rank 900, the value is 200 - (1000 - 900) = 100 of a max
        // of 200, so the slider is half full.
        leagueSlider.value = range - (actual - Contexts.sharedInstance.meta.rankEntity.integer.value);
    }
}
