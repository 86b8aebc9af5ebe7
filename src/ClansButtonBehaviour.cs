/*
 * Each time it is enabled, shows the clans button as active or locked, depending on whether the
 * clans league link is claimed. When locked, the button and its scale feedback are disabled, and
 * the label names the league needed to unlock it, written in Roman numerals.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public sealed class ClansButtonBehaviour : MonoBehaviour
{
    [Space]
    [SerializeField] private GameObject activeRoot;

    [SerializeField] private GameObject inactiveRoot;
    [SerializeField] private TextMeshProUGUI inactiveLabel;

    [SerializeField] private Button button;

    private void OnEnable()
    {
        var leagueLink = Data.Rank.GetLeagueLinkForClans();
        var isActive = leagueLink.IsClaimed;

        activeRoot.SetActive(isActive);
        inactiveRoot.SetActive(isActive == false);
        button.interactable = isActive;
        button.GetComponent<ButtonScaleBehaviour>().enabled = isActive;

        if (isActive) return;

        inactiveLabel.text = "League " + RankRibbonBehaviour.ToRoman(Services.sharedInstance.RankService.GetLeagueForRank(leagueLink.actualValue)) + "\nTo unlock";
    }
}
