/*
 * Shows this league's border level in a label. It subscribes to level changes on its own league
 * entity and writes each level through RankRibbonBehaviour.ToRoman.
 */
using Entitas;
using TMPro;
using UnityEngine;

public class LeagueLinkMedalLevelBehaviour : MonoBehaviour, IEventListener, IBorderLevelListener
{
    [SerializeField] private TextMeshProUGUI borderLevel;
    
    private LeagueEntity leagueEntity;

    public void CreateListeners(IEntity entity)
    {
        leagueEntity = (LeagueEntity)entity;
        leagueEntity.AddBorderLevelListener(this);

        // The current level is pushed in by hand because the listener reports only later changes.
        // Without this the label stays blank until the level next changes.
        if (leagueEntity.hasBorderLevel)
        {
            OnBorderLevel(leagueEntity, leagueEntity.borderLevel.level);
        }
    }

    public void DestroyListeners()
    {
        leagueEntity.RemoveBorderLevelListener(this);
    }

    public void OnBorderLevel(LeagueEntity entity, int level)
    {
        borderLevel.text = RankRibbonBehaviour.ToRoman(level);
    }
}
