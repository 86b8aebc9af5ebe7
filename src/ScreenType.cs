/// <summary>
/// The main screens, the type held by the Ui context's ScreenComponent.
/// </summary>
public enum ScreenType
{
    Hangar,
    League,
    Shop,
    Game
}
