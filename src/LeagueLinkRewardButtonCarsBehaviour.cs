using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Car reward button. At setup it shows a default car image and shadow, and switches to the car's
/// preview image if the link is already claimed. A claim marks the link claimed, flags the car as
/// unlocked by league, shows the preview and plays the claim sound.
/// </summary>
public sealed class LeagueLinkRewardButtonCarsBehaviour : LeagueLinkRewardButtonBaseBehaviour, IEventListener
{
	[SerializeField] private GameObject claimIcon;
	[SerializeField] private Image defaultCarImage;
	[SerializeField] private Image shadow;
	[SerializeField] private Image carImage;

	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;

		// The unclaimed look is set first; Claim below overrides it for a claimed link.
		defaultCarImage.gameObject.SetActive(true);
		shadow.gameObject.SetActive(true);
		carImage.gameObject.SetActive(false);

		if (leagueEntity.hasLeagueReward)
		{
			LeagueLink link = leagueEntity.leagueReward.link;
			
			if (link.IsClaimed)
			{
				Claim(link);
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
		// IsClaimed is set before Claim re-sets the reward component, so listeners read the link
		// as claimed.
		link.IsClaimed = true;
		
		Data.Cars.GetCarData(link.car).IsUnlockedByLeague = true;
		
		Claim(link);
		
		Services.sharedInstance.SoundService.PlaySound("ui_league_button_claim");
	}
	
	private void Claim(LeagueLink link)
	{
		claimIcon.SetActive(true);
		defaultCarImage.gameObject.SetActive(false);
		shadow.gameObject.SetActive(false);
		carImage.gameObject.SetActive(true);
		// The preview sprite comes from the car's data, so link.car must resolve in Data.Cars.
		carImage.sprite = Data.Cars.GetCarData(link.car).Visual.previewImage;
		
		// Re-sets the reward component with unchanged values so that reward listeners refresh.
		leagueEntity.ReplaceLeagueReward(leagueEntity.leagueReward.link, leagueEntity.leagueReward.handler);
	}
}
