/*
 * Handles the result-screen chest that is opened by watching a video ad. Both buttons are shown
 * only when the result chest's type in the current league is Advertisement. Pressing open
 * registers this as the ads-result listener on the chest entity, flags the ad request and disables
 * both buttons until OnAdsResult arrives. A watched ad opens the chest, a skipped ad or the skip
 * button returns to the hangar and unhooks the buttons, and an unavailable ad shows a popup.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ResultScreenMainBehaviour))]
public class ResultScreenChestForVideoState : MonoBehaviour, IAdsResultListener
{
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Button openForVideoButton;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Button skipButton;

    private ResultScreenMainBehaviour mainBehaviour;
    private MetaEntity resultChestAdsObserver;

    private void Awake()
    {
        mainBehaviour = GetComponent<ResultScreenMainBehaviour>();
    }

    private void OnEnable()
    {
        bool isChestForVideo = false;

        MetaEntity resultScreenChestEntity = Contexts.sharedInstance.meta.resultScreenChestEntity;
        if (resultScreenChestEntity != null)
        {
            var chestGiver = Data.Chests.GetChestGiverData(resultScreenChestEntity.resultScreenChest.chestGiverID);
            var chestType = chestGiver.ChestTypeByCurrentLeague;
            isChestForVideo = chestType == ChestType.Advertisement;
        }

        openForVideoButton.gameObject.SetActive(isChestForVideo);
        skipButton.gameObject.SetActive(isChestForVideo);

        openForVideoButton.onClick.AddListener(OpenForVideoButton_OnClick);
        skipButton.onClick.AddListener(SkipButton_OnClick);
    }

    private void OnDisable()
    {
        openForVideoButton.onClick.RemoveListener(OpenForVideoButton_OnClick);
        skipButton.onClick.RemoveListener(SkipButton_OnClick);
    }

    /// <summary>
    /// The listener is removed first so one request yields one result, and both buttons are
    /// re-enabled in every case so the player can try again.
    /// </summary>
    public void OnAdsResult(MetaEntity entity, AdsResultComponent.Type value)
    {
        entity.RemoveAdsResultListener(this);

        openForVideoButton.enabled = true;
        skipButton.enabled = true;

        switch (value)
        {
            case AdsResultComponent.Type.Watched:
                Services.sharedInstance.ChestsService.OpenChest(entity.resultScreenChest.chestGiverID, Services.sharedInstance.RankService.GetCurrentLeague());
                break;
            case AdsResultComponent.Type.Skipped:
                // Leaving for the hangar also unhooks both click handlers so a later tap cannot
                // trigger another request or state switch.
                Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
                openForVideoButton.onClick.RemoveListener(OpenForVideoButton_OnClick);
                skipButton.onClick.RemoveListener(SkipButton_OnClick);
                break;
            case AdsResultComponent.Type.NotAvailable:
                Services.sharedInstance.AdsService.ShowNoVideoAvailablePopup();
                break;
        }
    }

    private void OpenForVideoButton_OnClick()
    {
        // Relies on the chest entity existing; the button is only activated in OnEnable when it
        // does.
        var resultScreenChest = Contexts.sharedInstance.meta.resultScreenChestEntity;
        resultScreenChest.AddAdsResultListener(this);
        // Setting the flag asks for an ad; the outcome comes back through OnAdsResult on this same
        // entity.
        resultScreenChest.isAdsRequested = true;
        openForVideoButton.enabled = false;
        skipButton.enabled = false;

        Services.sharedInstance.VibrationService.CreateVibrationEntity(VibrationType.ImpactLight);
    }

    private void SkipButton_OnClick()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        // Unhooking stops a second tap from switching the game state again.
        openForVideoButton.onClick.RemoveListener(OpenForVideoButton_OnClick);
        skipButton.onClick.RemoveListener(SkipButton_OnClick);
    }
}
