using UnityEngine;

/// <summary>
/// A button that opens the shop on its tab.
/// </summary>
public sealed class OpenShopBehaviour : MonoBehaviour
{
    [SerializeField] private ShopType shopType;

    public void OpenShop()
    {
        // The tab is kept before the state changes: InitShopButtonsSystem reads it when the shop
        // screen appears.
        Contexts.sharedInstance.ui.ReplaceShopScreenType(shopType);
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.Shop);
    }
}
