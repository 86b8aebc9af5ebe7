using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Switches a reward button between active and inactive art. On a league reward event for this
/// entity, the active root shows only while the link is achieved and not yet claimed. The player's
/// rank is also copied into rankValue.
/// </summary>
public class LeagueLinkRewardButtonBehaviour : MonoBehaviour, IEventListener, IAnyLeagueRewardListener,
	IMetaIntegerListener
{
	[SerializeField] private GameObject activeRoot;
	[SerializeField] private GameObject inactiveRoot;

	private LeagueEntity leagueEntity;
	private MetaEntity rankEntity;

	private float rankValue;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;
		leagueEntity.AddAnyLeagueRewardListener(this);

		rankEntity = Contexts.sharedInstance.meta.rankEntity;
		rankEntity.AddMetaIntegerListener(this);
		OnInteger(rankEntity, rankEntity.integer.value);
	}

	public void DestroyListeners()
	{
		leagueEntity.RemoveAnyLeagueRewardListener(this);
		rankEntity.RemoveMetaIntegerListener(this);
	}

	public void OnAnyLeagueReward(LeagueEntity entity, LeagueLink link, LeagueEntity handler)
	{
		// This filters on the event's entity, not its handler, so only the reward on this exact
		// entity updates the button.
		if (!leagueEntity.Equals(entity))
		{
			return;
		}

		// Achieved and unclaimed gives the active art. Achieved and claimed, or not achieved,
		// gives the inactive art.
		bool achieved = !link.IsClaimed && link.IsAchieved;
		activeRoot.SetActive(achieved);
		inactiveRoot.SetActive(!achieved);
	}

	public void OnInteger(MetaEntity entity, int value)
	{
		rankValue = value;
	}
}
