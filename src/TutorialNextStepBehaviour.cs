/*
 * Advances the tutorial from a UI call. An unfinished tutorial moves to the next step and its
 * info, and a finished one is removed. With no tutorial entity, nothing happens.
 */
using UnityEngine;

public class TutorialNextStepBehaviour : MonoBehaviour
{
	public void NextTutorialStep()
	{
		GameEntity tutorialEntity = Contexts.sharedInstance.game.tutorialEntity;

		if (tutorialEntity != null)
		{
			if (!tutorialEntity.isFinished)
			{
				tutorialEntity.ReplaceTutorial(Data.Tutorial.NextTutorial);
				tutorialEntity.ReplaceTutorialInfo(Data.Tutorial.CurrentTutorialInfo);
			}
			else
			{
				Contexts.sharedInstance.game.RemoveTutorial();
			}
		}
	}
}
