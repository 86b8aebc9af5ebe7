/*
 * Shows a claim button for a result-screen chest whose type in the current league is anything
 * other than Advertisement, the complement of ResultScreenChestForVideoState. Claiming adds the
 * chest to the player, returns to the hangar, vibrates and unhooks the handler so a repeat tap
 * does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ResultScreenMainBehaviour))]
public class ResultScreenFreeChestState : MonoBehaviour
{
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Button claimButton;

    private ResultScreenMainBehaviour mainBehaviour;

    private void Awake()
    {
        mainBehaviour = GetComponent<ResultScreenMainBehaviour>();
    }

    private void OnEnable()
    {
        bool isFreeChest = false;

        MetaEntity resultScreenChestEntity = Contexts.sharedInstance.meta.resultScreenChestEntity;
        if (resultScreenChestEntity != null)
        {
            var chestGiver = Data.Chests.GetChestGiverData(resultScreenChestEntity.resultScreenChest.chestGiverID);
            var chestType = chestGiver.ChestTypeByCurrentLeague;
            isFreeChest = chestType != ChestType.Advertisement;
        }

        claimButton.gameObject.SetActive(isFreeChest);

        claimButton.onClick.AddListener(ClaimButton_OnClick);
    }

    private void OnDisable()
    {
        claimButton.onClick.RemoveListener(ClaimButton_OnClick);
    }

    private void ClaimButton_OnClick()
    {
        // Reads the chest component through the meta context, which needs the chest entity
        // present; the button is only activated when it is.
        Services.sharedInstance.ChestsService.AddChestToPlayer(Contexts.sharedInstance.meta.resultScreenChest.chestGiverID);
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        Services.sharedInstance.VibrationService.CreateVibrationEntity(VibrationType.ImpactLight);
        claimButton.onClick.RemoveListener(ClaimButton_OnClick);
    }
}
