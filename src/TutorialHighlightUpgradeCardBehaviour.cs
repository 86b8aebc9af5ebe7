using Entitas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lifts a full card above the tutorial overlay. During the HighlightUpgradeCards step, a card
/// whose quantity has reached its max gets a sorting-override Canvas on the Tutorial layer and a
/// GraphicRaycaster, so it can still be clicked. Any other step, or removal of the tutorial,
/// destroys both components. A helper game entity holds the listeners.
/// </summary>
public class TutorialHighlightUpgradeCardBehaviour : MonoBehaviour, IEventListener, IAnyTutorialListener, IAnyTutorialRemovedListener
{
	[SerializeField] private GameObject highlightedObject;
	
	private CardEntity cardEntity;
	
	private GameEntity gameListener;
	
	private Canvas canvas;
	
	private GraphicRaycaster raycaster;

	public void CreateListeners(IEntity entity)
	{
		cardEntity = (CardEntity) entity;
		gameListener = Contexts.sharedInstance.game.CreateEntity();
		gameListener.AddAnyTutorialListener(this);
		gameListener.AddAnyTutorialRemovedListener(this);
	}

	public void DestroyListeners()
	{
		gameListener.Destroy();
	}

	public void OnAnyTutorial(GameEntity entity, TutorialStepType type)
	{
		if (type == TutorialStepType.HighlightUpgradeCards && cardEntity.hasQuantity && cardEntity.quantity.value >= cardEntity.quantity.maxValue)
		{
			// Components that were already added are reused, so repeated events for the step do
			// not stack duplicates.
			if (canvas == null)
			{
				canvas = highlightedObject.AddComponent<Canvas>();
			}

			if (raycaster == null)
			{
				raycaster = highlightedObject.AddComponent<GraphicRaycaster>();
			}
			
			canvas.overrideSorting = true;
			canvas.sortingLayerName = "Tutorial";
		}
		else
		{
			// Any other step, or a card that is not full, takes the same path as tutorial removal
			// and loses the highlight.
			OnAnyTutorialRemoved(entity);
		}
	}

	public void OnAnyTutorialRemoved(GameEntity entity)
	{
		// The null checks make this do nothing when no highlight was added, as for a card that
		// never qualified.
		if (raycaster != null)
		{
			Destroy(raycaster);
		}
		
		if (canvas != null)
		{
			Destroy(canvas);
		}
	}
}
