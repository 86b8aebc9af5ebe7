/// <summary>
/// Assigns each Camera component a storage index from 0 to 12, and the constants and array
/// positions must agree: for example, Position is 9, componentNames[9] is "Position" and
/// componentTypes[9] is PositionComponent. TotalComponents, 13, sets the size of each entity's
/// component array. DestroyedComponent and ViewComponent sit at 6 and 12 here but at 5 and 10 in
/// the Analytics lookup, so an index has meaning only within its own context.
/// </summary>
public static class CameraComponentsLookup {

    public const int Asset = 0;
    public const int AssetLoaded = 1;
    public const int Camera = 2;
    public const int CameraDestroyedListener = 3;
    public const int CameraParentListener = 4;
    public const int CameraPositionListener = 5;
    public const int Destroyed = 6;
    public const int LockedPosition = 7;
    public const int Parent = 8;
    public const int Position = 9;
    public const int RelativePosition = 10;
    public const int Tweener = 11;
    public const int View = 12;

    public const int TotalComponents = 13;

    public static readonly string[] componentNames = {
        "Asset",
        "AssetLoaded",
        "Camera",
        "CameraDestroyedListener",
        "CameraParentListener",
        "CameraPositionListener",
        "Destroyed",
        "LockedPosition",
        "Parent",
        "Position",
        "RelativePosition",
        "Tweener",
        "View"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(CameraComponent),
        typeof(CameraDestroyedListenerComponent),
        typeof(CameraParentListenerComponent),
        typeof(CameraPositionListenerComponent),
        typeof(DestroyedComponent),
        typeof(LockedPositionComponent),
        typeof(ParentComponent),
        typeof(PositionComponent),
        typeof(RelativePositionComponent),
        typeof(TweenerComponent),
        typeof(ViewComponent)
    };
}
