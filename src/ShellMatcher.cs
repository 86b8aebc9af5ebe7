/*
 * Supplies matchers that select Shell entities by the components they carry, for use with groups
 * in the Shell context. The four AllOf and AnyOf methods forward to the Entitas Matcher factory
 * for combinations of indices or matchers. Each named property builds an all-of matcher over one
 * index from ShellComponentsLookup on its first read, stores it in a static field and returns that
 * same instance afterwards. Every cached matcher is given ShellComponentsLookup.componentNames, so
 * its text form uses component names instead of raw indices.
 */
using Entitas;

public sealed class ShellMatcher {

    /// <summary>
    /// Matches entities that carry every listed index. For example,
    /// AllOf(ShellComponentsLookup.Level, ShellComponentsLookup.Quantity) needs both slot 7 and
    /// slot 10 filled.
    /// </summary>
    public static IAllOfMatcher<ShellEntity> AllOf(params int[] indices) {
        return Matcher<ShellEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines the indices of the given matchers into one all-of matcher, so AllOf(Level,
    /// Selected) selects entities holding both index 7 and index 11.
    /// </summary>
    public static IAllOfMatcher<ShellEntity> AllOf(params IMatcher<ShellEntity>[] matchers) {
        return Matcher<ShellEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities that carry at least one listed index. AnyOf(ShellComponentsLookup.New,
    /// ShellComponentsLookup.Destroyed) accepts an entity with index 8, index 5 or both.
    /// </summary>
    public static IAnyOfMatcher<ShellEntity> AnyOf(params int[] indices) {
        return Matcher<ShellEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Takes matchers instead of indices and merges their indices, so AnyOf(Asset, AssetLoaded)
    /// accepts entities with index 3, index 4 or both.
    /// </summary>
    public static IAnyOfMatcher<ShellEntity> AnyOf(params IMatcher<ShellEntity>[] matchers) {
        return Matcher<ShellEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Cache for the ActiveInScroll matcher; it stays null until the property below is first read.
    /// </summary>
    static IMatcher<ShellEntity> _matcherActiveInScroll;

    public static IMatcher<ShellEntity> ActiveInScroll {
        get {
            // Builds the matcher only on the first read, and every later read returns the cached
            // instance instead of allocating a new one.
            if (_matcherActiveInScroll == null) {
                // The cast to the concrete Matcher type is needed because componentNames is set on
                // the class, not on the IAllOfMatcher interface that AllOf returns.
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ActiveInScroll);
                // Attaching the name table lets this matcher print as ActiveInScroll instead of
                // the bare index 0 in messages and debug output.
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherActiveInScroll = matcher;
            }

            return _matcherActiveInScroll;
        }
    }

    static IMatcher<ShellEntity> _matcherAnyShellListener;

    /// <summary>
    /// Same lazy pattern over index 1; it selects entities holding an AnyShellListener component.
    /// </summary>
    public static IMatcher<ShellEntity> AnyShellListener {
        get {
            if (_matcherAnyShellListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.AnyShellListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherAnyShellListener = matcher;
            }

            return _matcherAnyShellListener;
        }
    }

    static IMatcher<ShellEntity> _matcherAnyShellRemovedListener;

    /// <summary>
    /// Built once over index 2, the AnyShellRemovedListener slot, then reused from
    /// _matcherAnyShellRemovedListener.
    /// </summary>
    public static IMatcher<ShellEntity> AnyShellRemovedListener {
        get {
            if (_matcherAnyShellRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.AnyShellRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherAnyShellRemovedListener = matcher;
            }

            return _matcherAnyShellRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherAsset;

    /// <summary>
    /// Index 3. Asset and AssetLoaded at index 4 can be combined through the AllOf or AnyOf methods
    /// above when both must be checked.
    /// </summary>
    public static IMatcher<ShellEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Asset);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    static IMatcher<ShellEntity> _matcherAssetLoaded;

    /// <summary>
    /// Cached all-of matcher over index 4, printed as AssetLoaded because the name table is
    /// attached.
    /// </summary>
    public static IMatcher<ShellEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.AssetLoaded);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    static IMatcher<ShellEntity> _matcherDestroyed;

    /// <summary>
    /// Selects entities with the Destroyed component at index 5, building the matcher once and
    /// keeping it in _matcherDestroyed.
    /// </summary>
    public static IMatcher<ShellEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Destroyed);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static IMatcher<ShellEntity> _matcherGameNotificationUpdate;

    /// <summary>
    /// Index 6, GameNotificationUpdate; the same first-read construction and name attachment as
    /// every other property here.
    /// </summary>
    public static IMatcher<ShellEntity> GameNotificationUpdate {
        get {
            if (_matcherGameNotificationUpdate == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.GameNotificationUpdate);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherGameNotificationUpdate = matcher;
            }

            return _matcherGameNotificationUpdate;
        }
    }

    static IMatcher<ShellEntity> _matcherLevel;

    /// <summary>
    /// Index 7; an entity with a Level component matches, whatever value that component holds.
    /// </summary>
    public static IMatcher<ShellEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Level);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    static IMatcher<ShellEntity> _matcherNew;

    /// <summary>
    /// Index 8, New; after the first read the null check fails and the stored matcher is returned
    /// directly.
    /// </summary>
    public static IMatcher<ShellEntity> New {
        get {
            if (_matcherNew == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.New);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherNew = matcher;
            }

            return _matcherNew;
        }
    }

    static IMatcher<ShellEntity> _matcherParent;

    /// <summary>
    /// Index 9, Parent; the matcher tests only that the component is present, not which entity it
    /// refers to.
    /// </summary>
    public static IMatcher<ShellEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Parent);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    static IMatcher<ShellEntity> _matcherQuantity;

    /// <summary>
    /// Index 10, Quantity; presence alone decides the match, so an entity whose quantity is zero
    /// still matches.
    /// </summary>
    public static IMatcher<ShellEntity> Quantity {
        get {
            if (_matcherQuantity == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Quantity);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherQuantity = matcher;
            }

            return _matcherQuantity;
        }
    }

    static IMatcher<ShellEntity> _matcherSelected;

    /// <summary>
    /// Index 11. ShellContext.selectedEntity passes this matcher to GetGroup on every read, so all
    /// those reads share this one cached instance.
    /// </summary>
    public static IMatcher<ShellEntity> Selected {
        get {
            if (_matcherSelected == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Selected);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherSelected = matcher;
            }

            return _matcherSelected;
        }
    }

    static IMatcher<ShellEntity> _matcherSelectedSnap;

    /// <summary>
    /// Index 12, used the same way by ShellContext.selectedSnapEntity to find the single entity
    /// flagged SelectedSnap.
    /// </summary>
    public static IMatcher<ShellEntity> SelectedSnap {
        get {
            if (_matcherSelectedSnap == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.SelectedSnap);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherSelectedSnap = matcher;
            }

            return _matcherSelectedSnap;
        }
    }

    static IMatcher<ShellEntity> _matcherShellActiveInScrollListener;

    /// <summary>
    /// Index 13, the ShellActiveInScrollListener slot, built lazily and named through the shared
    /// table.
    /// </summary>
    public static IMatcher<ShellEntity> ShellActiveInScrollListener {
        get {
            if (_matcherShellActiveInScrollListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellActiveInScrollListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellActiveInScrollListener = matcher;
            }

            return _matcherShellActiveInScrollListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellActiveInScrollRemovedListener;

    /// <summary>
    /// Index 14, ShellActiveInScrollRemovedListener; it is a separate component from the listener
    /// at 13, so each needs its own matcher.
    /// </summary>
    public static IMatcher<ShellEntity> ShellActiveInScrollRemovedListener {
        get {
            if (_matcherShellActiveInScrollRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellActiveInScrollRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellActiveInScrollRemovedListener = matcher;
            }

            return _matcherShellActiveInScrollRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellAnySelectedListener;

    /// <summary>
    /// Index 15, ShellAnySelectedListener, cached in _matcherShellAnySelectedListener after the
    /// first read.
    /// </summary>
    public static IMatcher<ShellEntity> ShellAnySelectedListener {
        get {
            if (_matcherShellAnySelectedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellAnySelectedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellAnySelectedListener = matcher;
            }

            return _matcherShellAnySelectedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellAnySelectedRemovedListener;

    /// <summary>
    /// Index 16, ShellAnySelectedRemovedListener; it matches by presence of that component only.
    /// </summary>
    public static IMatcher<ShellEntity> ShellAnySelectedRemovedListener {
        get {
            if (_matcherShellAnySelectedRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellAnySelectedRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellAnySelectedRemovedListener = matcher;
            }

            return _matcherShellAnySelectedRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellAnySelectedSnapListener;

    /// <summary>
    /// Index 17, ShellAnySelectedSnapListener. No removed-listener counterpart exists in the lookup
    /// table for SelectedSnap, so no such matcher exists here either.
    /// </summary>
    public static IMatcher<ShellEntity> ShellAnySelectedSnapListener {
        get {
            if (_matcherShellAnySelectedSnapListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellAnySelectedSnapListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellAnySelectedSnapListener = matcher;
            }

            return _matcherShellAnySelectedSnapListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellAnySlotHandlerListener;

    /// <summary>
    /// Index 18, ShellAnySlotHandlerListener, following the same build-once pattern.
    /// </summary>
    public static IMatcher<ShellEntity> ShellAnySlotHandlerListener {
        get {
            if (_matcherShellAnySlotHandlerListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellAnySlotHandlerListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellAnySlotHandlerListener = matcher;
            }

            return _matcherShellAnySlotHandlerListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellAnySlotHandlerRemovedListener;

    /// <summary>
    /// Index 19, ShellAnySlotHandlerRemovedListener, the last of the listener entries before the
    /// Shell component itself.
    /// </summary>
    public static IMatcher<ShellEntity> ShellAnySlotHandlerRemovedListener {
        get {
            if (_matcherShellAnySlotHandlerRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellAnySlotHandlerRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellAnySlotHandlerRemovedListener = matcher;
            }

            return _matcherShellAnySlotHandlerRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShell;

    /// <summary>
    /// Index 20, the Shell component. This property shares its name with the context but matches
    /// only entities carrying that component.
    /// </summary>
    public static IMatcher<ShellEntity> Shell {
        get {
            if (_matcherShell == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.Shell);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShell = matcher;
            }

            return _matcherShell;
        }
    }

    static IMatcher<ShellEntity> _matcherShellDestroyedListener;

    /// <summary>
    /// Index 21, ShellDestroyedListener. It has no removed-listener counterpart in the lookup
    /// table, so only this one matcher exists for it.
    /// </summary>
    public static IMatcher<ShellEntity> ShellDestroyedListener {
        get {
            if (_matcherShellDestroyedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellDestroyedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellDestroyedListener = matcher;
            }

            return _matcherShellDestroyedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellLevelListener;

    /// <summary>
    /// Index 22, ShellLevelListener, built on first read and stored for reuse.
    /// </summary>
    public static IMatcher<ShellEntity> ShellLevelListener {
        get {
            if (_matcherShellLevelListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellLevelListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellLevelListener = matcher;
            }

            return _matcherShellLevelListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellLevelRemovedListener;

    /// <summary>
    /// Index 23, ShellLevelRemovedListener, printed by name because componentNames is attached.
    /// </summary>
    public static IMatcher<ShellEntity> ShellLevelRemovedListener {
        get {
            if (_matcherShellLevelRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellLevelRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellLevelRemovedListener = matcher;
            }

            return _matcherShellLevelRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellNewListener;

    /// <summary>
    /// Index 24, ShellNewListener; like every property here, the matcher is created only when first
    /// requested.
    /// </summary>
    public static IMatcher<ShellEntity> ShellNewListener {
        get {
            if (_matcherShellNewListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellNewListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellNewListener = matcher;
            }

            return _matcherShellNewListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellNewRemovedListener;

    /// <summary>
    /// Index 25, ShellNewRemovedListener, returned from _matcherShellNewRemovedListener after the
    /// first call.
    /// </summary>
    public static IMatcher<ShellEntity> ShellNewRemovedListener {
        get {
            if (_matcherShellNewRemovedListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellNewRemovedListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellNewRemovedListener = matcher;
            }

            return _matcherShellNewRemovedListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellParentListener;

    /// <summary>
    /// Index 26, ShellParentListener, built once over that single index.
    /// </summary>
    public static IMatcher<ShellEntity> ShellParentListener {
        get {
            if (_matcherShellParentListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellParentListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellParentListener = matcher;
            }

            return _matcherShellParentListener;
        }
    }

    static IMatcher<ShellEntity> _matcherShellQuantityListener;

    /// <summary>
    /// Index 27, ShellQuantityListener, built once and then reused like the properties before it.
    /// </summary>
    public static IMatcher<ShellEntity> ShellQuantityListener {
        get {
            if (_matcherShellQuantityListener == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.ShellQuantityListener);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherShellQuantityListener = matcher;
            }

            return _matcherShellQuantityListener;
        }
    }

    static IMatcher<ShellEntity> _matcherSlotHandler;

    /// <summary>
    /// Index 28, SlotHandler; an entity matches when that component is present.
    /// </summary>
    public static IMatcher<ShellEntity> SlotHandler {
        get {
            if (_matcherSlotHandler == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.SlotHandler);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherSlotHandler = matcher;
            }

            return _matcherSlotHandler;
        }
    }

    static IMatcher<ShellEntity> _matcherView;

    /// <summary>
    /// Index 29, View, the highest valid index since TotalComponents is 30. A component added after
    /// it would need index 30 and a matching property here.
    /// </summary>
    public static IMatcher<ShellEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Matcher<ShellEntity>)Matcher<ShellEntity>.AllOf(ShellComponentsLookup.View);
                matcher.componentNames = ShellComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
