/*
 * Gives an entity of the league context named accessors over its numbered component slots, so
 * callers read, add, replace and remove league data by name instead of by index. Each data
 * component pairs a getter and a has-check with Add, Replace and Remove methods that get an
 * instance from CreateComponent, fill its fields and hand it to the base entity under a fixed
 * index. Marker components are plain booleans whose setters go through SetFlag. Listener
 * components hold a list that the single-listener helpers grow or shrink in place, then pass back
 * through Replace so the change is reported.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// IDestroyableEntity is what lets MultiDestroySystem read isDestroyed on this entity in the same
/// batch as entities from other contexts.
/// </summary>
public sealed class LeagueEntity : Entity, IDestroyableEntity, IParentableEntity, IViewableEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IParentEntity, IViewEntity {
    /// <summary>
    /// One shared instance for each marker type. Markers carry no data, so SetFlag can attach this
    /// same object to many entities whenever the component pool has nothing to reuse.
    /// </summary>
    private static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    private static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    private static readonly LeagueLinkComponent leagueLinkComponent = new LeagueLinkComponent();
    private static readonly LeagueLinkRankComponent leagueLinkRankComponent = new LeagueLinkRankComponent();

    /// <summary>
    /// Adds or removes the marker at index. Its only callers are the boolean setters, and they call
    /// it only on a real change, so it never adds a marker that is already present or removes one
    /// that is absent.
    /// </summary>
    private void SetFlag(int index, bool value, IComponent sharedComponent) {
        if (value) {
            var pool = GetComponentPool(index);
            // Prefers a pooled instance and falls back to the shared static one. Example: with an
            // empty pool, two entities marked destroyed both hold destroyedComponent.
            var component = pool.Count > 0 ? pool.Pop() : sharedComponent;
            AddComponent(index, component);
        } else {
            RemoveComponent(index);
        }
    }

    // AnyLeagueBorderMedalListener
    public AnyLeagueBorderMedalListenerComponent anyLeagueBorderMedalListener { get { return (AnyLeagueBorderMedalListenerComponent)GetComponent(0); } }
    /// <summary>
    /// Slot 0 belongs to this component. The getter, has-check, Add, Replace and Remove below all
    /// use the same index, so changing it means changing every one of them together.
    /// </summary>
    public bool hasAnyLeagueBorderMedalListener { get { return HasComponent(0); } }

    /// <summary>
    /// Attaches a new listener component that stores the given list reference as-is, without
    /// copying it. It is meant for an entity that has no such component yet; Replace works whether
    /// or not one is present.
    /// </summary>
    public void AddAnyLeagueBorderMedalListener(List<IAnyLeagueBorderMedalListener> newValue) {
        var index = 0;
        // CreateComponent may return a reused instance, so every field is written before the
        // component is attached.
        var component = (AnyLeagueBorderMedalListenerComponent)CreateComponent(index, typeof(AnyLeagueBorderMedalListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component around the list, even when it is the same list object already
    /// stored, and hands it to ReplaceComponent so the base entity records a replacement.
    /// </summary>
    public void ReplaceAnyLeagueBorderMedalListener(List<IAnyLeagueBorderMedalListener> newValue) {
        var index = 0;
        var component = (AnyLeagueBorderMedalListenerComponent)CreateComponent(index, typeof(AnyLeagueBorderMedalListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLeagueBorderMedalListener() {
        RemoveComponent(0);
    }

    /// <summary>
    /// Appends one listener. It reuses the current list when the component exists and otherwise
    /// starts a new one, then calls Replace, which covers both the add and the update case. No
    /// duplicate check is made, so adding the same listener twice stores it twice.
    /// </summary>
    public void AddAnyLeagueBorderMedalListener(IAnyLeagueBorderMedalListener value) {
        var listeners = hasAnyLeagueBorderMedalListener ? anyLeagueBorderMedalListener.value : new List<IAnyLeagueBorderMedalListener>();
        listeners.Add(value);
        ReplaceAnyLeagueBorderMedalListener(listeners);
    }

    /// <summary>
    /// Removes one listener. The component must already be present, because its list is read first.
    /// List.Remove drops only the first matching entry and does nothing if the listener is not
    /// there.
    /// </summary>
    public void RemoveAnyLeagueBorderMedalListener(IAnyLeagueBorderMedalListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLeagueBorderMedalListener.value;
        listeners.Remove(value);
        // Example: a list holding one listener becomes empty, so the whole component is removed.
        // With removeComponentWhenEmpty false, the empty list is kept and written back through
        // Replace instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLeagueBorderMedalListener();
        } else {
            ReplaceAnyLeagueBorderMedalListener(listeners);
        }
    }

    // AnyLeagueLinkListener
    public AnyLeagueLinkListenerComponent anyLeagueLinkListener { get { return (AnyLeagueLinkListenerComponent)GetComponent(1); } }
    /// <summary>
    /// Slot 1 follows the same listener pattern as slot 0, with IAnyLeagueLinkListener entries.
    /// </summary>
    public bool hasAnyLeagueLinkListener { get { return HasComponent(1); } }

    public void AddAnyLeagueLinkListener(List<IAnyLeagueLinkListener> newValue) {
        var index = 1;
        var component = (AnyLeagueLinkListenerComponent)CreateComponent(index, typeof(AnyLeagueLinkListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLeagueLinkListener(List<IAnyLeagueLinkListener> newValue) {
        var index = 1;
        var component = (AnyLeagueLinkListenerComponent)CreateComponent(index, typeof(AnyLeagueLinkListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLeagueLinkListener() {
        RemoveComponent(1);
    }

    /// <summary>
    /// Uses the same append-then-replace path. Example: adding a second listener leaves one
    /// component whose list has Count 2.
    /// </summary>
    public void AddAnyLeagueLinkListener(IAnyLeagueLinkListener value) {
        var listeners = hasAnyLeagueLinkListener ? anyLeagueLinkListener.value : new List<IAnyLeagueLinkListener>();
        listeners.Add(value);
        ReplaceAnyLeagueLinkListener(listeners);
    }

    /// <summary>
    /// Example: removing one of two listeners leaves Count 1, so the component stays and the
    /// shorter list is written back through Replace.
    /// </summary>
    public void RemoveAnyLeagueLinkListener(IAnyLeagueLinkListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLeagueLinkListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLeagueLinkListener();
        } else {
            ReplaceAnyLeagueLinkListener(listeners);
        }
    }

    // AnyLeagueLinkRankListener
    public AnyLeagueLinkRankListenerComponent anyLeagueLinkRankListener { get { return (AnyLeagueLinkRankListenerComponent)GetComponent(2); } }
    /// <summary>
    /// Slot 2 holds the IAnyLeagueLinkRankListener list.
    /// </summary>
    public bool hasAnyLeagueLinkRankListener { get { return HasComponent(2); } }

    public void AddAnyLeagueLinkRankListener(List<IAnyLeagueLinkRankListener> newValue) {
        var index = 2;
        var component = (AnyLeagueLinkRankListenerComponent)CreateComponent(index, typeof(AnyLeagueLinkRankListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLeagueLinkRankListener(List<IAnyLeagueLinkRankListener> newValue) {
        var index = 2;
        var component = (AnyLeagueLinkRankListenerComponent)CreateComponent(index, typeof(AnyLeagueLinkRankListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLeagueLinkRankListener() {
        RemoveComponent(2);
    }

    /// <summary>
    /// Appends to the existing list, or starts a new one when the has-check is false, then replaces
    /// the component.
    /// </summary>
    public void AddAnyLeagueLinkRankListener(IAnyLeagueLinkRankListener value) {
        var listeners = hasAnyLeagueLinkRankListener ? anyLeagueLinkRankListener.value : new List<IAnyLeagueLinkRankListener>();
        listeners.Add(value);
        ReplaceAnyLeagueLinkRankListener(listeners);
    }

    /// <summary>
    /// Requires the slot 2 component to be present. An empty list removes the component only while
    /// removeComponentWhenEmpty is true.
    /// </summary>
    public void RemoveAnyLeagueLinkRankListener(IAnyLeagueLinkRankListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLeagueLinkRankListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLeagueLinkRankListener();
        } else {
            ReplaceAnyLeagueLinkRankListener(listeners);
        }
    }

    // AnyLeagueRewardListener
    public AnyLeagueRewardListenerComponent anyLeagueRewardListener { get { return (AnyLeagueRewardListenerComponent)GetComponent(3); } }
    /// <summary>
    /// Slot 3 holds the IAnyLeagueRewardListener list.
    /// </summary>
    public bool hasAnyLeagueRewardListener { get { return HasComponent(3); } }

    public void AddAnyLeagueRewardListener(List<IAnyLeagueRewardListener> newValue) {
        var index = 3;
        var component = (AnyLeagueRewardListenerComponent)CreateComponent(index, typeof(AnyLeagueRewardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLeagueRewardListener(List<IAnyLeagueRewardListener> newValue) {
        var index = 3;
        var component = (AnyLeagueRewardListenerComponent)CreateComponent(index, typeof(AnyLeagueRewardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLeagueRewardListener() {
        RemoveComponent(3);
    }

    /// <summary>
    /// Same pattern: the list is shared and mutated in place, and the Replace call is what reports
    /// the change.
    /// </summary>
    public void AddAnyLeagueRewardListener(IAnyLeagueRewardListener value) {
        var listeners = hasAnyLeagueRewardListener ? anyLeagueRewardListener.value : new List<IAnyLeagueRewardListener>();
        listeners.Add(value);
        ReplaceAnyLeagueRewardListener(listeners);
    }

    /// <summary>
    /// Removing a listener that is not in the list leaves the count unchanged. If the list was
    /// already empty and removeComponentWhenEmpty is true, the component is still removed.
    /// </summary>
    public void RemoveAnyLeagueRewardListener(IAnyLeagueRewardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLeagueRewardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLeagueRewardListener();
        } else {
            ReplaceAnyLeagueRewardListener(listeners);
        }
    }

    // Asset
    public AssetComponent asset { get { return (AssetComponent)GetComponent(4); } }
    /// <summary>
    /// Slot 4 stores an asset name as a single string field.
    /// </summary>
    public bool hasAsset { get { return HasComponent(4); } }

    /// <summary>
    /// Expects no asset component yet; use ReplaceAsset to change the name later.
    /// </summary>
    public void AddAsset(string newName) {
        var index = 4;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not an asset component is present, and writes the new name into a freshly
    /// obtained component.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = 4;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(4);
    }

    // AssetLoaded
    public bool isAssetLoaded {
        // Marker at slot 5. The value is true exactly when the component is present.
        get { return HasComponent(5); }
        set {
            // Assignments that match the current state are ignored, so setting true twice attaches
            // the marker only once.
            if (value != isAssetLoaded) {
                SetFlag(5, value, assetLoadedComponent);
            }
        }
    }

    // BorderLevel
    public BorderLevelComponent borderLevel { get { return (BorderLevelComponent)GetComponent(6); } }
    /// <summary>
    /// Slot 6 holds a single int level.
    /// </summary>
    public bool hasBorderLevel { get { return HasComponent(6); } }

    /// <summary>
    /// Stores the level exactly as given; this method checks no range.
    /// </summary>
    public void AddBorderLevel(int newLevel) {
        var index = 6;
        var component = (BorderLevelComponent)CreateComponent(index, typeof(BorderLevelComponent));
        component.level = newLevel;
        AddComponent(index, component);
    }

    public void ReplaceBorderLevel(int newLevel) {
        var index = 6;
        var component = (BorderLevelComponent)CreateComponent(index, typeof(BorderLevelComponent));
        component.level = newLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveBorderLevel() {
        RemoveComponent(6);
    }

    // BorderLevelListener
    public BorderLevelListenerComponent borderLevelListener { get { return (BorderLevelListenerComponent)GetComponent(7); } }
    /// <summary>
    /// Slot 7 holds the IBorderLevelListener list.
    /// </summary>
    public bool hasBorderLevelListener { get { return HasComponent(7); } }

    public void AddBorderLevelListener(List<IBorderLevelListener> newValue) {
        var index = 7;
        var component = (BorderLevelListenerComponent)CreateComponent(index, typeof(BorderLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBorderLevelListener(List<IBorderLevelListener> newValue) {
        var index = 7;
        var component = (BorderLevelListenerComponent)CreateComponent(index, typeof(BorderLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBorderLevelListener() {
        RemoveComponent(7);
    }

    /// <summary>
    /// Starts a list on first use and appends to the same list afterwards.
    /// </summary>
    public void AddBorderLevelListener(IBorderLevelListener value) {
        var listeners = hasBorderLevelListener ? borderLevelListener.value : new List<IBorderLevelListener>();
        listeners.Add(value);
        ReplaceBorderLevelListener(listeners);
    }

    /// <summary>
    /// Requires the slot 7 component. Example: removing the last listener removes the component
    /// unless removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveBorderLevelListener(IBorderLevelListener value, bool removeComponentWhenEmpty = true) {
        var listeners = borderLevelListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBorderLevelListener();
        } else {
            ReplaceBorderLevelListener(listeners);
        }
    }

    // BorderValue
    public BorderValueComponent borderValue { get { return (BorderValueComponent)GetComponent(8); } }
    /// <summary>
    /// Slot 8 holds a single int value.
    /// </summary>
    public bool hasBorderValue { get { return HasComponent(8); } }

    public void AddBorderValue(int newValue) {
        var index = 8;
        var component = (BorderValueComponent)CreateComponent(index, typeof(BorderValueComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the stored int whether or not the component exists yet.
    /// </summary>
    public void ReplaceBorderValue(int newValue) {
        var index = 8;
        var component = (BorderValueComponent)CreateComponent(index, typeof(BorderValueComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBorderValue() {
        RemoveComponent(8);
    }

    // BorderValueListener
    public BorderValueListenerComponent borderValueListener { get { return (BorderValueListenerComponent)GetComponent(9); } }
    /// <summary>
    /// Slot 9 holds the IBorderValueListener list.
    /// </summary>
    public bool hasBorderValueListener { get { return HasComponent(9); } }

    public void AddBorderValueListener(List<IBorderValueListener> newValue) {
        var index = 9;
        var component = (BorderValueListenerComponent)CreateComponent(index, typeof(BorderValueListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBorderValueListener(List<IBorderValueListener> newValue) {
        var index = 9;
        var component = (BorderValueListenerComponent)CreateComponent(index, typeof(BorderValueListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBorderValueListener() {
        RemoveComponent(9);
    }

    /// <summary>
    /// Appends one listener, then replaces the component.
    /// </summary>
    public void AddBorderValueListener(IBorderValueListener value) {
        var listeners = hasBorderValueListener ? borderValueListener.value : new List<IBorderValueListener>();
        listeners.Add(value);
        ReplaceBorderValueListener(listeners);
    }

    /// <summary>
    /// Reads the slot 9 list before removing, so the component must be present.
    /// </summary>
    public void RemoveBorderValueListener(IBorderValueListener value, bool removeComponentWhenEmpty = true) {
        var listeners = borderValueListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBorderValueListener();
        } else {
            ReplaceBorderValueListener(listeners);
        }
    }

    // Destroyed
    public bool isDestroyed {
        // Marker at slot 10. Setting it true is what the league collector in MultiDestroySystem
        // reacts to.
        get { return HasComponent(10); }
        set {
            // Setting it false on an entity that is not marked does nothing, so RemoveComponent is
            // never reached in that case.
            if (value != isDestroyed) {
                SetFlag(10, value, destroyedComponent);
            }
        }
    }

    // LeagueBorderMedal
    public LeagueBorderMedalComponent leagueBorderMedal { get { return (LeagueBorderMedalComponent)GetComponent(11); } }
    /// <summary>
    /// Slot 11 stores a reference to another LeagueEntity as its handler.
    /// </summary>
    public bool hasLeagueBorderMedal { get { return HasComponent(11); } }

    /// <summary>
    /// Stores the entity reference, not a copy of it.
    /// </summary>
    public void AddLeagueBorderMedal(LeagueEntity newHandler) {
        var index = 11;
        var component = (LeagueBorderMedalComponent)CreateComponent(index, typeof(LeagueBorderMedalComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    public void ReplaceLeagueBorderMedal(LeagueEntity newHandler) {
        var index = 11;
        var component = (LeagueBorderMedalComponent)CreateComponent(index, typeof(LeagueBorderMedalComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueBorderMedal() {
        RemoveComponent(11);
    }

    // LeagueDestroyedListener
    public LeagueDestroyedListenerComponent leagueDestroyedListener { get { return (LeagueDestroyedListenerComponent)GetComponent(12); } }
    /// <summary>
    /// Slot 12 holds the ILeagueDestroyedListener list.
    /// </summary>
    public bool hasLeagueDestroyedListener { get { return HasComponent(12); } }

    public void AddLeagueDestroyedListener(List<ILeagueDestroyedListener> newValue) {
        var index = 12;
        var component = (LeagueDestroyedListenerComponent)CreateComponent(index, typeof(LeagueDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLeagueDestroyedListener(List<ILeagueDestroyedListener> newValue) {
        var index = 12;
        var component = (LeagueDestroyedListenerComponent)CreateComponent(index, typeof(LeagueDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueDestroyedListener() {
        RemoveComponent(12);
    }

    /// <summary>
    /// Appends one listener, then replaces the component.
    /// </summary>
    public void AddLeagueDestroyedListener(ILeagueDestroyedListener value) {
        var listeners = hasLeagueDestroyedListener ? leagueDestroyedListener.value : new List<ILeagueDestroyedListener>();
        listeners.Add(value);
        ReplaceLeagueDestroyedListener(listeners);
    }

    /// <summary>
    /// Requires the slot 12 component. An empty list removes it unless removeComponentWhenEmpty is
    /// false.
    /// </summary>
    public void RemoveLeagueDestroyedListener(ILeagueDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = leagueDestroyedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveLeagueDestroyedListener();
        } else {
            ReplaceLeagueDestroyedListener(listeners);
        }
    }

    // LeagueLink
    public bool isLeagueLink {
        // Marker at slot 13, handled through SetFlag with leagueLinkComponent as its fallback
        // instance.
        get { return HasComponent(13); }
        set {
            if (value != isLeagueLink) {
                SetFlag(13, value, leagueLinkComponent);
            }
        }
    }

    // LeagueLinkRank
    public bool isLeagueLinkRank {
        // Marker at slot 14, handled the same way with leagueLinkRankComponent.
        get { return HasComponent(14); }
        set {
            if (value != isLeagueLinkRank) {
                SetFlag(14, value, leagueLinkRankComponent);
            }
        }
    }

    // LeagueParentListener
    public LeagueParentListenerComponent leagueParentListener { get { return (LeagueParentListenerComponent)GetComponent(15); } }
    /// <summary>
    /// Slot 15 holds the ILeagueParentListener list.
    /// </summary>
    public bool hasLeagueParentListener { get { return HasComponent(15); } }

    public void AddLeagueParentListener(List<ILeagueParentListener> newValue) {
        var index = 15;
        var component = (LeagueParentListenerComponent)CreateComponent(index, typeof(LeagueParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLeagueParentListener(List<ILeagueParentListener> newValue) {
        var index = 15;
        var component = (LeagueParentListenerComponent)CreateComponent(index, typeof(LeagueParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueParentListener() {
        RemoveComponent(15);
    }

    /// <summary>
    /// Appends one listener, then replaces the component.
    /// </summary>
    public void AddLeagueParentListener(ILeagueParentListener value) {
        var listeners = hasLeagueParentListener ? leagueParentListener.value : new List<ILeagueParentListener>();
        listeners.Add(value);
        ReplaceLeagueParentListener(listeners);
    }

    /// <summary>
    /// Requires the slot 15 component to be present before removing.
    /// </summary>
    public void RemoveLeagueParentListener(ILeagueParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = leagueParentListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveLeagueParentListener();
        } else {
            ReplaceLeagueParentListener(listeners);
        }
    }

    // LeagueReward
    public LeagueRewardComponent leagueReward { get { return (LeagueRewardComponent)GetComponent(16); } }
    /// <summary>
    /// Slot 16 holds two fields, a LeagueLink and a handler entity.
    /// </summary>
    public bool hasLeagueReward { get { return HasComponent(16); } }

    /// <summary>
    /// Both fields are set before AddComponent, so the component is never attached half-filled.
    /// </summary>
    public void AddLeagueReward(LeagueLink newLink, LeagueEntity newHandler) {
        var index = 16;
        var component = (LeagueRewardComponent)CreateComponent(index, typeof(LeagueRewardComponent));
        component.link = newLink;
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing overwrites both fields together; to change only one, pass the current value of the
    /// other.
    /// </summary>
    public void ReplaceLeagueReward(LeagueLink newLink, LeagueEntity newHandler) {
        var index = 16;
        var component = (LeagueRewardComponent)CreateComponent(index, typeof(LeagueRewardComponent));
        component.link = newLink;
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueReward() {
        RemoveComponent(16);
    }

    // LeagueValue
    public LeagueValueComponent leagueValue { get { return (LeagueValueComponent)GetComponent(17); } }
    /// <summary>
    /// Slot 17 holds two ints, actual and range.
    /// </summary>
    public bool hasLeagueValue { get { return HasComponent(17); } }

    /// <summary>
    /// No relation between the two is checked here. Example: AddLeagueValue(5, 3) stores actual 5
    /// and range 3 as given.
    /// </summary>
    public void AddLeagueValue(int newActual, int newRange) {
        var index = 17;
        var component = (LeagueValueComponent)CreateComponent(index, typeof(LeagueValueComponent));
        component.actual = newActual;
        component.range = newRange;
        AddComponent(index, component);
    }

    public void ReplaceLeagueValue(int newActual, int newRange) {
        var index = 17;
        var component = (LeagueValueComponent)CreateComponent(index, typeof(LeagueValueComponent));
        component.actual = newActual;
        component.range = newRange;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueValue() {
        RemoveComponent(17);
    }

    // LeagueValueListener
    public LeagueValueListenerComponent leagueValueListener { get { return (LeagueValueListenerComponent)GetComponent(18); } }
    /// <summary>
    /// Slot 18 holds the ILeagueValueListener list.
    /// </summary>
    public bool hasLeagueValueListener { get { return HasComponent(18); } }

    public void AddLeagueValueListener(List<ILeagueValueListener> newValue) {
        var index = 18;
        var component = (LeagueValueListenerComponent)CreateComponent(index, typeof(LeagueValueListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLeagueValueListener(List<ILeagueValueListener> newValue) {
        var index = 18;
        var component = (LeagueValueListenerComponent)CreateComponent(index, typeof(LeagueValueListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeagueValueListener() {
        RemoveComponent(18);
    }

    /// <summary>
    /// Appends one listener, then replaces the component.
    /// </summary>
    public void AddLeagueValueListener(ILeagueValueListener value) {
        var listeners = hasLeagueValueListener ? leagueValueListener.value : new List<ILeagueValueListener>();
        listeners.Add(value);
        ReplaceLeagueValueListener(listeners);
    }

    /// <summary>
    /// Requires the slot 18 component to be present.
    /// </summary>
    public void RemoveLeagueValueListener(ILeagueValueListener value, bool removeComponentWhenEmpty = true) {
        var listeners = leagueValueListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveLeagueValueListener();
        } else {
            ReplaceLeagueValueListener(listeners);
        }
    }

    // Parent
    public ParentComponent parent { get { return (ParentComponent)GetComponent(19); } }
    /// <summary>
    /// Slot 19 holds a UnityEngine.Transform together with a worldPositionStays flag.
    /// </summary>
    public bool hasParent { get { return HasComponent(19); } }

    /// <summary>
    /// Stores the transform and the flag in the same component, so they are always read as a pair.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = 19;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing sets both values at once; the previous flag is not kept.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = 19;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(19);
    }

    // View
    public ViewComponent view { get { return (ViewComponent)GetComponent(20); } }
    /// <summary>
    /// Slot 20 holds an IView reference.
    /// </summary>
    public bool hasView { get { return HasComponent(20); } }

    /// <summary>
    /// Stores the IView reference as given.
    /// </summary>
    public void AddView(IView newValue) {
        var index = 20;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceView(IView newValue) {
        var index = 20;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the component at slot 20, the same index the getter and has-check use.
    /// </summary>
    public void RemoveView() {
        RemoveComponent(20);
    }
}
