using Entitas;
using UnityEngine;

/// <summary>
/// Shows the claimed mark once, at setup, when the reward link is claimed. No listener is
/// registered, so the mark does not update later. The entity must have a league reward.
/// </summary>
public sealed class LeagueLinkRewardClaimedMarkBehaviour : MonoBehaviour, IEventListener
{
	[SerializeField] private RectTransform claimedMarkRoot;
	
	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity)entity;

		claimedMarkRoot.gameObject.SetActive(leagueEntity.leagueReward.link.IsClaimed);
	}

	public void DestroyListeners()
	{
	}
}
