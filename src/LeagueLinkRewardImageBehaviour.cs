using Entitas;
using UnityEngine;

/// <summary>
/// Shows exactly one of two images, decided once at setup: the locked image for an unclaimed link
/// and the unlocked image for a claimed one.
/// </summary>
public sealed class LeagueLinkRewardImageBehaviour : MonoBehaviour, IEventListener
{
	[SerializeField] private GameObject lockedImage;
	[SerializeField] private GameObject unlockedImage;

	public void CreateListeners(IEntity entity)
	{
		LeagueEntity leagueEntity = (LeagueEntity)entity;

		lockedImage.SetActive(!leagueEntity.leagueReward.link.IsClaimed);
		unlockedImage.SetActive(leagueEntity.leagueReward.link.IsClaimed);
	}

	public void DestroyListeners()
	{
	}
}
