using System.Collections.Generic;
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Picks locked and unlocked sprites for the reward link's game mode and sizes each image to its
/// sprite, once at setup and with no listeners. Both dictionaries need an entry for the mode, or
/// the lookup throws.
/// </summary>
public sealed class LeagueLinkRewardGameModeIconBehaviour : SerializedMonoBehaviour, IEventListener
{
	/// <summary>
	/// The Odin SerializedMonoBehaviour base is what lets these dictionaries be filled in the
	/// inspector.
	/// </summary>
	[SerializeField] private Dictionary<GameMode, Sprite> lockedSpritesForModes;
	[SerializeField] private Dictionary<GameMode, Sprite> unlockedSpritesForModes;
	[SerializeField] private Image lockedImage;
	[SerializeField] private Image unlockedImage;
	
	public void CreateListeners(IEntity entity)
	{
		LeagueEntity leagueEntity = (LeagueEntity)entity;

		lockedImage.sprite = lockedSpritesForModes[leagueEntity.leagueReward.link.gameMode];
		unlockedImage.sprite = unlockedSpritesForModes[leagueEntity.leagueReward.link.gameMode];
		
		lockedImage.SetNativeSize();
		unlockedImage.SetNativeSize();
	}

	public void DestroyListeners()
	{
	}
}
