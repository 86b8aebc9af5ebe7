using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Coins reward button. At setup it shows the claim icon state and the coin amount on every label.
/// A claim marks the link claimed, adds the amount to the player's coin balance, refreshes reward
/// listeners, shows the icon and plays the claim sound.
/// </summary>
public sealed class LeagueLinkRewardButtonCoinsBehaviour : LeagueLinkRewardButtonBaseBehaviour, IEventListener
{
	[SerializeField] private GameObject claimIcon;
	[SerializeField] private TextMeshProUGUI[] labels;

	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;

		if (leagueEntity.hasLeagueReward)
		{
			claimIcon.SetActive(leagueEntity.leagueReward.link.IsClaimed);

			foreach (TextMeshProUGUI label in labels)
			{
				// Every label gets the same text, so a link worth 50 reads "50 coins".
				label.text = leagueEntity.leagueReward.link.coinsAmount + " coins";
			}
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
		link.IsClaimed = true;
		
		MetaEntity coinsEntity = Contexts.sharedInstance.meta.coinsEntity;
		// The reward is added to the stored balance: 150 coins plus a link worth 50 gives 200.
		// Replacing the integer lets listeners on the coin balance update.
		coinsEntity.ReplaceInteger(coinsEntity.integer.value + link.coinsAmount);
		
		// Re-sets the reward with its own values so reward listeners see the link as claimed.
		leagueEntity.ReplaceLeagueReward(leagueEntity.leagueReward.link, leagueEntity.leagueReward.handler);
		
		claimIcon.SetActive(true);
		
		Services.sharedInstance.SoundService.PlaySound("ui_league_button_claim");
	}
}
