/*
 * Cards reward button. At setup, an already claimed link gets the claimed look. Pressing on a
 * claimed link opens the cards popup in info mode and refuses the claim. A real claim opens the
 * popup in unlock mode, which marks the link and its cards, then applies the claimed look.
 */
using Entitas;
using UnityEngine;
using UnityEngine.UI;

public sealed class LeagueLinkRewardButtonCardsBehaviour : LeagueLinkRewardButtonBaseBehaviour, IEventListener
{
	[SerializeField] private GameObject claimIcon;
	[SerializeField] private GameObject infoIcon;

	private LeagueEntity leagueEntity;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;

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
	
	public void Claim(LeagueLink link)
	{
		claimIcon.SetActive(true);
		infoIcon.SetActive(true);
		// The reward component is replaced with its own link and handler. No data changes, but the
		// replace still raises the component's change, so listeners on the reward refresh for the
		// new claimed state.
		leagueEntity.ReplaceLeagueReward(leagueEntity.leagueReward.link, leagueEntity.leagueReward.handler);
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
			// For a claimed link the button acts as an info view: it shows the cards without
			// unlocking anything. Returning false makes the base class skip the effect, analytics
			// and vibration.
			ShowCardsPopup(link, false);
			Services.sharedInstance.SoundService.PlaySound("ui_league_button_cards_info");
			return false;
		}

		return true;
	}
	
	protected override void ClaimReward()
	{
		LeagueLink link = leagueEntity.leagueReward.link;
		
		// The popup runs before Claim because it sets IsClaimed. Listeners woken by Claim's reward
		// replace then read the link as claimed.
		ShowCardsPopup(link, true);
		Claim(link);
		Services.sharedInstance.SoundService.PlaySound("ui_league_button_claim");
	}

	private void ShowCardsPopup(LeagueLink link, bool isUnlockedByLeague)
	{
		UiEntity popupEntity = Contexts.sharedInstance.ui.CreateEntity();
		popupEntity.AddPopup(PopupType.LeagueReward);
		popupEntity.AddAsset(Data.Assets.popups[PopupType.LeagueReward].popup);
		popupEntity.AddParent(SingletonMonoBehaviour<GameController>.Instance.UiRoot, false);
		
		if (isUnlockedByLeague)
		{
			// Only unlock mode marks the link claimed; info mode leaves the link's state as it is.
			link.IsClaimed = true;
		}
		
		foreach (CardType cardType in link.cards)
		{
			if (isUnlockedByLeague)
			{
				// Each card in the link is flagged as unlocked by league before its display entity
				// is built, so the popup reads the updated card data.
				Data.Cards.GetCardData(cardType).IsUnlockedByLeague = true;
			}
			
			CardData cardData = Data.Cards.GetCardData(cardType);
			CardEntity cardEntity = Contexts.sharedInstance.card.CreateEntity();
			cardEntity.AddCard(cardType);
			// UiHandler ties each card entity to the popup entity created above.
			cardEntity.AddUiHandler(popupEntity);
			cardEntity.AddAsset(Data.Assets.popups[PopupType.LeagueReward].elements[ScreenElementType.Card]);
			// The level is raised to at least 1, so a card at level 0 shows as level 1 while a
			// level 3 card stays at 3.
			cardEntity.AddLevel(Mathf.Clamp(cardData.Level, 1, int.MaxValue));
			cardEntity.AddQuantity(cardData.Quantity, cardData.LevelQuantity);
			cardEntity.AddEnergy(cardData.General.energy);
		}
	}
}
