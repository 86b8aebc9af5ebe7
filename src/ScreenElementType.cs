/// <summary>
/// Screen and popup element prefabs, the key of AssetPaths.ScreenPath.elements and PopupPath.elements.
/// </summary>
public enum ScreenElementType
{
    Card,
    LeagueLink,
    LeagueLinkInitial,
    LeagueLinkLocked,
    LeagueLinkUnlocked,
    LeagueMedalEmpty,
    LeagueRank,
    Lock,
    Shell,
    ShellCard,
    ShopButton,
    ShopChestCell,
    ShopCurrencyCell,
    ShopFreeChestCell,
    ShopFreeCurrencyCell,
    Slot,
    SlotCard,
    SlotShell,
    SlotShellCard
}
