/// <summary>
/// Rewarded video ads, through the ads SDK.
/// </summary>
public sealed class AdsService : Service
{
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
        requester.ReplaceAdsResult(RewardedVideoAds.Show() ? AdsResultComponent.Type.Watched : AdsResultComponent.Type.NotAvailable);
    }

    public void ShowNoVideoAvailablePopup()
    {
        UiEntity popup = uiContext.CreateEntity();
        popup.AddPopup(PopupType.NoVideoAvailable);
        popup.AddAsset(Data.Assets.popups[PopupType.NoVideoAvailable].popup);
        popup.AddParent(GameController.Instance.UiRoot, false);
    }
}
