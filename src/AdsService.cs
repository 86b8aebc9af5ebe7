/// <summary>
/// Rewarded video ads. No ad network is reached from here: there is no video until a test's own call
/// sets isVideoAvailable.
/// </summary>
public sealed class AdsService : Service
{
    /// <summary>
    /// Test-only: whether a video can be shown, and is then watched to its end; off by default.
    /// </summary>
    public static bool isVideoAvailable;

    private readonly UiContext uiContext;

    public AdsService(Contexts contexts) : base(contexts)
    {
        uiContext = contexts.ui;
    }

    /// <summary>
    /// Answers the ad request of the entity with the result, which its AdsResult listeners receive.
    /// </summary>
    public void ShowRewardedVideo(MetaEntity requester)
    {
        requester.isAdsRequested = false;
        requester.ReplaceAdsResult(isVideoAvailable ? AdsResultComponent.Type.Watched : AdsResultComponent.Type.NotAvailable);
    }

    public void ShowNoVideoAvailablePopup()
    {
        UiEntity popup = uiContext.CreateEntity();
        popup.AddPopup(PopupType.NoVideoAvailable);
        popup.AddAsset(Data.Assets.popups[PopupType.NoVideoAvailable].popup);
        popup.AddParent(GameController.Instance.UiRoot, false);
    }
}
