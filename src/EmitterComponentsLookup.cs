/// <summary>
/// Maps each emitter component to a fixed integer index that entities and matchers use in place of
/// the type. The constants, componentNames and componentTypes must stay in the same order, because
/// an index is also a position in both arrays. TotalComponents must equal their length.
/// </summary>
public static class EmitterComponentsLookup {

    public const int Asset = 0;
    public const int AssetLoaded = 1;
    public const int Destroyed = 2;
    public const int Emitter = 3;
    public const int EmitterDestroyedListener = 4;
    public const int EmitterParentListener = 5;
    public const int EmitterPositionListener = 6;
    public const int Handler = 7;
    public const int Parent = 8;
    public const int Position = 9;
    public const int View = 10;

    /// <summary>
    /// Eleven, one past the highest index of 10. EmitterContext passes this value to Entitas as its
    /// component count.
    /// </summary>
    public const int TotalComponents = 11;

    public static readonly string[] componentNames = {
        "Asset",
        "AssetLoaded",
        "Destroyed",
        "Emitter",
        "EmitterDestroyedListener",
        "EmitterParentListener",
        "EmitterPositionListener",
        "Handler",
        "Parent",
        "Position",
        "View"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(DestroyedComponent),
        typeof(EmitterComponent),
        typeof(EmitterDestroyedListenerComponent),
        typeof(EmitterParentListenerComponent),
        typeof(EmitterPositionListenerComponent),
        typeof(HandlerComponent),
        typeof(ParentComponent),
        typeof(PositionComponent),
        typeof(ViewComponent)
    };
}
