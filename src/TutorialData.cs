using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tutorial steps of every tutorial type, in order, each tutorial ending with a Finish step.
/// The player's position in the list is per-player and lives in prefs; reading NextTutorial moves
/// it one step on, up to the last step.
/// </summary>
[CreateAssetMenu(fileName = "TutorialData", menuName = "Data/Tutorial/Tutorial Data")]
public sealed class TutorialData : ScriptableObject {
    const string STEP_INDEX_KEY = "tutorial_step_index";

    /// <summary>
    /// The game state in which the tutorial starts.
    /// </summary>
    public GameState State;

    [SerializeField]
    List<TutorialStepInfo> steps;

    int StepIndex {
        get => Services.sharedInstance.PrefsService.GetInt(STEP_INDEX_KEY, 0);
        set => Services.sharedInstance.PrefsService.SetInt(STEP_INDEX_KEY, Mathf.Clamp(value, 0, steps.Count - 1));
    }

    public TutorialStepInfo CurrentTutorialInfo => steps[StepIndex];

    public TutorialStepType CurrentTutorial => CurrentTutorialInfo.type;

    public TutorialType CurrentTutorialType => CurrentTutorialInfo.tutorialType;

    public TutorialStepType NextTutorial {
        get {
            StepIndex++;
            return CurrentTutorial;
        }
    }

    /// <summary>
    /// Moves to the first step of the given tutorial and returns it.
    /// </summary>
    public TutorialStepInfo GetFirstStepInfo(TutorialType type) {
        StepIndex = steps.FindIndex(step => step.tutorialType == type);
        return CurrentTutorialInfo;
    }

    /// <summary>
    /// cardType names the card that a UseCard step asks for.
    /// </summary>
    [Serializable]
    public class TutorialStepInfo {
        public TutorialType tutorialType;
        public TutorialStepType type;
        public CardType cardType;
    }
}
