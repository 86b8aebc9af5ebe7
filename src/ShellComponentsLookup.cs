/*
 * Assigns each Shell component a fixed index and keeps parallel name and type tables that the
 * Shell context and ShellMatcher read. Each constant is a position shared by componentNames and
 * componentTypes, so the three lists must keep the same order. For example, Quantity is 10,
 * componentNames[10] is "Quantity" and componentTypes[10] is QuantityComponent.
 */
using System;

/// <summary>
/// Entities store components in arrays addressed by these constants. Inserting a component in the
/// middle shifts every later index, such as View from 29 to 30, and both tables must shift with it.
/// </summary>
public static class ShellComponentsLookup {

    /// <summary>
    /// Indices start at 0 and run without gaps up to View at 29.
    /// </summary>
    public const int ActiveInScroll = 0;
    public const int AnyShellListener = 1;
    public const int AnyShellRemovedListener = 2;
    public const int Asset = 3;
    public const int AssetLoaded = 4;
    public const int Destroyed = 5;
    public const int GameNotificationUpdate = 6;
    public const int Level = 7;
    public const int New = 8;
    public const int Parent = 9;
    public const int Quantity = 10;
    public const int Selected = 11;
    public const int SelectedSnap = 12;
    public const int ShellActiveInScrollListener = 13;
    public const int ShellActiveInScrollRemovedListener = 14;
    public const int ShellAnySelectedListener = 15;
    public const int ShellAnySelectedRemovedListener = 16;
    public const int ShellAnySelectedSnapListener = 17;
    public const int ShellAnySlotHandlerListener = 18;
    public const int ShellAnySlotHandlerRemovedListener = 19;
    public const int Shell = 20;
    public const int ShellDestroyedListener = 21;
    public const int ShellLevelListener = 22;
    public const int ShellLevelRemovedListener = 23;
    public const int ShellNewListener = 24;
    public const int ShellNewRemovedListener = 25;
    public const int ShellParentListener = 26;
    public const int ShellQuantityListener = 27;
    public const int SlotHandler = 28;
    public const int View = 29;

    /// <summary>
    /// Equals the number of constants above and the length of both tables. ShellContext passes it
    /// as the component count, so with 30 the valid indices are 0 through 29.
    /// </summary>
    public const int TotalComponents = 30;

    /// <summary>
    /// Position i holds the name for index i, which lets matchers and the context info show "Level"
    /// instead of the bare number 7.
    /// </summary>
    public static readonly string[] componentNames = {
        "ActiveInScroll",
        "AnyShellListener",
        "AnyShellRemovedListener",
        "Asset",
        "AssetLoaded",
        "Destroyed",
        "GameNotificationUpdate",
        "Level",
        "New",
        "Parent",
        "Quantity",
        "Selected",
        "SelectedSnap",
        "ShellActiveInScrollListener",
        "ShellActiveInScrollRemovedListener",
        "ShellAnySelectedListener",
        "ShellAnySelectedRemovedListener",
        "ShellAnySelectedSnapListener",
        "ShellAnySlotHandlerListener",
        "ShellAnySlotHandlerRemovedListener",
        "Shell",
        "ShellDestroyedListener",
        "ShellLevelListener",
        "ShellLevelRemovedListener",
        "ShellNewListener",
        "ShellNewRemovedListener",
        "ShellParentListener",
        "ShellQuantityListener",
        "SlotHandler",
        "View"
    };

    /// <summary>
    /// Position i holds the component class for index i, so typeof(ViewComponent) sits at 29 to
    /// match the View constant.
    /// </summary>
    public static readonly Type[] componentTypes = {
        typeof(ActiveInScrollComponent),
        typeof(AnyShellListenerComponent),
        typeof(AnyShellRemovedListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(DestroyedComponent),
        typeof(GameNotificationUpdateComponent),
        typeof(LevelComponent),
        typeof(NewComponent),
        typeof(ParentComponent),
        typeof(QuantityComponent),
        typeof(SelectedComponent),
        typeof(SelectedSnapComponent),
        typeof(ShellActiveInScrollListenerComponent),
        typeof(ShellActiveInScrollRemovedListenerComponent),
        typeof(ShellAnySelectedListenerComponent),
        typeof(ShellAnySelectedRemovedListenerComponent),
        typeof(ShellAnySelectedSnapListenerComponent),
        typeof(ShellAnySlotHandlerListenerComponent),
        typeof(ShellAnySlotHandlerRemovedListenerComponent),
        typeof(ShellComponent),
        typeof(ShellDestroyedListenerComponent),
        typeof(ShellLevelListenerComponent),
        typeof(ShellLevelRemovedListenerComponent),
        typeof(ShellNewListenerComponent),
        typeof(ShellNewRemovedListenerComponent),
        typeof(ShellParentListenerComponent),
        typeof(ShellQuantityListenerComponent),
        typeof(SlotHandlerComponent),
        typeof(ViewComponent)
    };
}
