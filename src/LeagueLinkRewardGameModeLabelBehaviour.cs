using Entitas;
using TMPro;
using UnityEngine;

/// <summary>
/// Sets the reward label once at setup. An unclaimed link reads "New game mode"; a claimed one
/// shows the mode's name as the analytics service formats it.
/// </summary>
public sealed class LeagueLinkRewardGameModeLabelBehaviour : MonoBehaviour, IEventListener
{
	[SerializeField] private TextMeshProUGUI label;

	public void CreateListeners(IEntity entity)
	{
		LeagueEntity leagueEntity = (LeagueEntity) entity;
		
		LeagueLink link = leagueEntity.leagueReward.link;
		label.text = !link.IsClaimed ? "New game mode" : Services.sharedInstance.AnalyticsService.GetMatchType(link.gameMode);
	}

	public void DestroyListeners()
	{
	}
}
