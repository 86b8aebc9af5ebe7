using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets both chest images to the icon for the link's chest type whenever a league reward event
/// concerns this entity. The chest type must have an entry in Data.Chests.chestIcons.
/// </summary>
public sealed class LeagueLinkRewardChestIconBehaviour : MonoBehaviour, IEventListener, IAnyLeagueRewardListener
{
	[SerializeField] private Image activeImage;
	[SerializeField] private Image inactiveImage;
	
	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;
		leagueEntity.AddAnyLeagueRewardListener(this);
	}

	public void DestroyListeners()
	{
		leagueEntity.RemoveAnyLeagueRewardListener(this);
	}

	public void OnAnyLeagueReward(LeagueEntity entity, LeagueLink link, LeagueEntity handler)
	{
		if (leagueEntity != entity)
		{
			return;
		}
		
		activeImage.sprite = Data.Chests.chestIcons[link.chestType];
		// preserveAspect keeps the chest art from being stretched to the image rect.
		activeImage.preserveAspect = true;

		inactiveImage.sprite = Data.Chests.chestIcons[link.chestType];
		inactiveImage.preserveAspect = true;
	}
}
