using DG.Tweening;
using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Dims the screen while a card is a use candidate. A helper card entity holds the any-listeners. A
/// candidate without a slot handler shows the fade image, tweens it from transparent to alpha over
/// duration and enables the unselect button; removal hides the fade and disables the button.
/// </summary>
public class UseCandidateFadeBehaviour : MonoBehaviour, IEventListener, IAnyUseCandidateListener,
	IAnyUseCandidateRemovedListener
{
	[SerializeField] private Image fade;
	[SerializeField] private Button unselectButton;
	[SerializeField] private float duration;
	[SerializeField] private float alpha;

	private UiEntity screenEntity;

	private CardEntity cardListener;
	
	public void CreateListeners(IEntity entity)
	{
		screenEntity = (UiEntity)entity;

		cardListener = Contexts.sharedInstance.card.CreateEntity();
		cardListener.AddAnyUseCandidateListener(this);
		cardListener.AddAnyUseCandidateRemovedListener(this);
		// The removal handler runs once so the fade starts hidden and the button starts disabled;
		// the entity it is given is ignored.
		OnAnyUseCandidateRemoved(cardListener);
	}

	public void DestroyListeners()
	{
		cardListener.Destroy();
	}

	public void OnAnyUseCandidate(CardEntity entity)
	{
		// Cards already bound to a slot skip the fade.
		if (entity.hasSlotHandler)
		{
			return;
		}
		
		fade.gameObject.SetActive(true);
		
		Color color = fade.color;
		// Alpha is reset to 0 first so every fade starts from transparent rather than from the
		// last tween's level.
		color.a = 0;
		fade.color = color;
		fade.DOFade(alpha, duration);
		unselectButton.enabled = true;
	}

	public void OnAnyUseCandidateRemoved(CardEntity entity)
	{
		fade.gameObject.SetActive(false);
		unselectButton.enabled = false;
	}
}
