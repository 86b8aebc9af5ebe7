using Entitas;
using UnityEngine;

/// <summary>
/// Chest reward button. At setup the claim icon mirrors the link's claimed flag. A claim marks the
/// link claimed, opens the chest named by its giver id for the current league, re-sets the reward
/// component so listeners refresh, shows the icon and plays the claim sound.
/// </summary>
public sealed class LeagueLinkRewardButtonChestBehaviour : LeagueLinkRewardButtonBaseBehaviour, IEventListener
{
	[SerializeField] private GameObject claimIcon;
	
	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;

		if (leagueEntity.hasLeagueReward)
		{
			claimIcon.SetActive(leagueEntity.leagueReward.link.IsClaimed);
		}
	}

	public void DestroyListeners()
	{
	}
	
	protected override bool CanClaim()
	{
		if (!leagueEntity.hasLeagueReward)
		{
			return false;
		}
		
		LeagueLink link = leagueEntity.leagueReward.link;
		
		if (link.IsClaimed)
		{
			return false;
		}

		return true;
	}
	
	protected override void ClaimReward()
	{
		LeagueLink link = leagueEntity.leagueReward.link;
		// IsClaimed is set before the reward component is re-set, so listeners on the reward see
		// the claimed state.
		link.IsClaimed = true;
		
		Services.sharedInstance.ChestsService.OpenChest(link.chestGiverID, Services.sharedInstance.RankService.GetCurrentLeague(), null, GameState.League);
		
		leagueEntity.ReplaceLeagueReward(leagueEntity.leagueReward.link, leagueEntity.leagueReward.handler);
		
		claimIcon.SetActive(true);
		
		Services.sharedInstance.SoundService.PlaySound("ui_league_button_claim");
	}
}
