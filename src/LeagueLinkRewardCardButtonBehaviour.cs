using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Enables a card reward button only once its league link is achieved. On each league reward event
/// for this entity it sets the button's interactable flag from IsAchieved. The player's rank is
/// also copied into rankValue from the meta rank entity.
/// </summary>
public sealed class LeagueLinkRewardCardButtonBehaviour : MonoBehaviour, IEventListener, IAnyLeagueRewardListener,
	IMetaIntegerListener
{
	[SerializeField] private Button button;
	
	private LeagueEntity leagueEntity;
	private MetaEntity metaListener;

	private float rankValue;

	public void CreateListeners(IEntity entity)
	{
		leagueEntity = (LeagueEntity) entity;
		leagueEntity.AddAnyLeagueRewardListener(this);

		metaListener = Contexts.sharedInstance.meta.rankEntity;
		metaListener.AddMetaIntegerListener(this);
		OnInteger(metaListener, metaListener.integer.value);
	}

	public void DestroyListeners()
	{
		leagueEntity.RemoveAnyLeagueRewardListener(this);
		metaListener.RemoveMetaIntegerListener(this);
	}

	public void OnAnyLeagueReward(LeagueEntity entity, LeagueLink link, LeagueEntity handler)
	{
		if (leagueEntity != entity)
		{
			return;
		}

		// A ButtonScaleBehaviour is expected on the button's object. Its enabled state follows
		// interactable, so a locked button does not play the press scale.
		ButtonScaleBehaviour scale = button.GetComponent<ButtonScaleBehaviour>();
		
		button.interactable = link.IsAchieved;
		scale.enabled = button.interactable;
	}

	public void OnInteger(MetaEntity entity, int value)
	{
		rankValue = value;
	}
}
