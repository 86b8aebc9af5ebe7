/// <summary>
/// Popup prefabs, the key of AssetPaths.popups.
/// </summary>
public enum PopupType
{
    LeagueReward,
    MiniBankCoins,
    MiniBankGems,
    Shell,
    NoVideoAvailable
}
