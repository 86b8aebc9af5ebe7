/// <summary>
/// Gives each Bot component its storage index. The constants must equal the positions in both
/// arrays: for example, Handler is 3, componentNames[3] is "Handler" and componentTypes[3] is
/// HandlerComponent, within TotalComponents 4.
/// </summary>
public static class BotComponentsLookup {

    public const int BotAction = 0;
    public const int BotPresetProvider = 1;
    public const int BotShellDataProvider = 2;
    public const int Handler = 3;

    public const int TotalComponents = 4;

    public static readonly string[] componentNames = {
        "BotAction",
        "BotPresetProvider",
        "BotShellDataProvider",
        "Handler"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(BotActionComponent),
        typeof(BotPresetProviderComponent),
        typeof(BotShellDataProviderComponent),
        typeof(HandlerComponent)
    };
}
