/*
 * Gives location entities typed access to the Entitas component store. For each component there is
 * a getter, a has-check, and Add, Replace and Remove methods. These look up the component's slot
 * in LocationComponentsLookup, fill in a component obtained from CreateComponent, and hand it to
 * the base Entity. The marker components AssetLoaded, Destroyed and FinishFlag are bool properties
 * that attach or detach their component. The four listener components each hold a List of
 * callbacks, and their single-item helpers change that list and then set it again through Replace
 * so the change is announced. The base Entity throws on Add when the slot is taken and on Remove
 * when it is empty, while Replace works in either state.
 */
using Entitas;
using System;
using System.Collections.Generic;
/// <summary>
/// Sealed entity for the location context. Every accessor indexes components by the integer slots
/// in LocationComponentsLookup, so that lookup and this class must describe the same set of
/// components.
/// </summary>
public sealed class LocationEntity : Entitas.Entity, IDestroyableEntity, IParentableEntity, IPositionableEntity, IViewableEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IParentEntity, IPositionEntity, IRelativePositionEntity, IViewEntity {
    /// <summary>
    /// Casts whatever sits in the AnyFinishFlagListener slot. Read it only after
    /// hasAnyFinishFlagListener is true, because the base Entity's GetComponent throws when the
    /// slot is empty.
    /// </summary>
    public AnyFinishFlagListenerComponent anyFinishFlagListener { get { return (AnyFinishFlagListenerComponent)GetComponent(LocationComponentsLookup.AnyFinishFlagListener); } }
    public bool hasAnyFinishFlagListener { get { return HasComponent(LocationComponentsLookup.AnyFinishFlagListener); } }
    /// <summary>
    /// Attaches the caller's list by reference, without copying it, so later edits the caller makes
    /// to newValue show through the component. Throws from the base Entity if the component is
    /// already present; use Replace then.
    /// </summary>
    public void AddAnyFinishFlagListener(System.Collections.Generic.List<IAnyFinishFlagListener> newValue) {
        var index = LocationComponentsLookup.AnyFinishFlagListener;
        // CreateComponent returns a pooled instance for this slot when one is free, so every field
        // must be written before the component is attached. Otherwise a value left by an earlier
        // owner would survive.
        var component = (AnyFinishFlagListenerComponent)CreateComponent(index, typeof(AnyFinishFlagListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// Works whether or not the component is present. The base Entity adds it when missing;
    /// otherwise it swaps in the new instance and returns the previous one to the pool. An added or
    /// replaced event is raised accordingly.
    /// </summary>
    public void ReplaceAnyFinishFlagListener(System.Collections.Generic.List<IAnyFinishFlagListener> newValue) {
        var index = LocationComponentsLookup.AnyFinishFlagListener;
        var component = (AnyFinishFlagListenerComponent)CreateComponent(index, typeof(AnyFinishFlagListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    /// <summary>
    /// Throws from the base Entity when the component is absent, and the removed instance goes back
    /// to the pool for reuse.
    /// </summary>
    public void RemoveAnyFinishFlagListener() {
        RemoveComponent(LocationComponentsLookup.AnyFinishFlagListener);
    }
    /// <summary>
    /// Appends one listener, starting a fresh list on first use. The existing list is changed in
    /// place and then passed to Replace, which wraps it in a new component. Changing the list alone
    /// raises no event, so the Replace is what tells groups and reactive systems. List.Add does not
    /// check for duplicates, so adding the same listener twice stores it twice.
    /// </summary>
    public void AddAnyFinishFlagListener(IAnyFinishFlagListener value) {
        var list = hasAnyFinishFlagListener ? anyFinishFlagListener.value : new System.Collections.Generic.List<IAnyFinishFlagListener>();
        list.Add(value);
        ReplaceAnyFinishFlagListener(list);
    }
    /// <summary>
    /// The component must already exist, because the getter is read without a has-check.
    /// List.Remove drops only the first match. Example: with [A, B], removing A leaves [B] and
    /// replaces the component. Removing B then leaves a count of 0, so the component is removed. If
    /// removeComponentWhenEmpty is false, an empty list stays attached instead. A listener that is
    /// not in the list still causes a replace.
    /// </summary>
    public void RemoveAnyFinishFlagListener(IAnyFinishFlagListener value, bool removeComponentWhenEmpty = true) {
        var list = anyFinishFlagListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyFinishFlagListener();
        } else {
            ReplaceAnyFinishFlagListener(list);
        }
    }
    /// <summary>
    /// Holds a single asset name string, and nothing here checks it for null or empty.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(LocationComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(LocationComponentsLookup.Asset); } }
    public void AddAsset(System.String newName) {
        var index = LocationComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }
    /// <summary>
    /// Use this when a name may already be set, since AddAsset throws on an occupied slot.
    /// </summary>
    public void ReplaceAsset(System.String newName) {
        var index = LocationComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }
    public void RemoveAsset() {
        RemoveComponent(LocationComponentsLookup.Asset);
    }
    /// <summary>
    /// Fallback instance used when the pool for this slot is empty. Every entity that sets the flag
    /// in that case holds this same object, so it must not carry per-entity state.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    /// <summary>
    /// A marker exposed as a bool: true means the AssetLoaded component is attached, false means it
    /// is not.
    /// </summary>
    public bool isAssetLoaded {
        get { return HasComponent(LocationComponentsLookup.AssetLoaded); }
        set {
            // Comparing with the current state makes repeated assignments do nothing. Without it,
            // setting true twice would call AddComponent on an occupied slot, and setting false
            // twice would remove an absent one; both throw.
            if (value != isAssetLoaded) {
                var index = LocationComponentsLookup.AssetLoaded;
                if (value) {
                    // A pooled instance is taken first. When the static instance is removed it is
                    // pushed into this pool as well, so later sets can receive it from either
                    // source.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : assetLoadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    /// <summary>
    /// Holds a single float; no range or sign is enforced here.
    /// </summary>
    public CalculatedDistanceRaceComponent calculatedDistanceRace { get { return (CalculatedDistanceRaceComponent)GetComponent(LocationComponentsLookup.CalculatedDistanceRace); } }
    public bool hasCalculatedDistanceRace { get { return HasComponent(LocationComponentsLookup.CalculatedDistanceRace); } }
    public void AddCalculatedDistanceRace(System.Single newValue) {
        var index = LocationComponentsLookup.CalculatedDistanceRace;
        var component = (CalculatedDistanceRaceComponent)CreateComponent(index, typeof(CalculatedDistanceRaceComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// Recomputed values go through Replace, because a second Add on this slot throws.
    /// </summary>
    public void ReplaceCalculatedDistanceRace(System.Single newValue) {
        var index = LocationComponentsLookup.CalculatedDistanceRace;
        var component = (CalculatedDistanceRaceComponent)CreateComponent(index, typeof(CalculatedDistanceRaceComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveCalculatedDistanceRace() {
        RemoveComponent(LocationComponentsLookup.CalculatedDistanceRace);
    }
    /// <summary>
    /// Links this entity to another LocationEntity stored as its layer entity. Only the reference
    /// is kept, and nothing here clears it if that entity is destroyed.
    /// </summary>
    public ChunkComponent chunk { get { return (ChunkComponent)GetComponent(LocationComponentsLookup.Chunk); } }
    public bool hasChunk { get { return HasComponent(LocationComponentsLookup.Chunk); } }
    public void AddChunk(LocationEntity newLayerEntity) {
        var index = LocationComponentsLookup.Chunk;
        var component = (ChunkComponent)CreateComponent(index, typeof(ChunkComponent));
        component.layerEntity = newLayerEntity;
        AddComponent(index, component);
    }
    public void ReplaceChunk(LocationEntity newLayerEntity) {
        var index = LocationComponentsLookup.Chunk;
        var component = (ChunkComponent)CreateComponent(index, typeof(ChunkComponent));
        component.layerEntity = newLayerEntity;
        ReplaceComponent(index, component);
    }
    public void RemoveChunk() {
        RemoveComponent(LocationComponentsLookup.Chunk);
    }
    /// <summary>
    /// Same marker pattern as isAssetLoaded, with its own shared instance. Setting it only attaches
    /// the component; it does not destroy the entity.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    public bool isDestroyed {
        get { return HasComponent(LocationComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = LocationComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    /// <summary>
    /// Marker for the finish flag. The setter only toggles the component and calls none of the
    /// listeners held in the AnyFinishFlagListener list.
    /// </summary>
    static readonly FinishFlagComponent finishFlagComponent = new FinishFlagComponent();
    public bool isFinishFlag {
        get { return HasComponent(LocationComponentsLookup.FinishFlag); }
        set {
            if (value != isFinishFlag) {
                var index = LocationComponentsLookup.FinishFlag;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : finishFlagComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    /// <summary>
    /// Stores one float under InitSessionTime. Like the other value components, it must be changed
    /// with Replace once it has been set.
    /// </summary>
    public InitSessionTimeComponent initSessionTime { get { return (InitSessionTimeComponent)GetComponent(LocationComponentsLookup.InitSessionTime); } }
    public bool hasInitSessionTime { get { return HasComponent(LocationComponentsLookup.InitSessionTime); } }
    public void AddInitSessionTime(System.Single newValue) {
        var index = LocationComponentsLookup.InitSessionTime;
        var component = (InitSessionTimeComponent)CreateComponent(index, typeof(InitSessionTimeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceInitSessionTime(System.Single newValue) {
        var index = LocationComponentsLookup.InitSessionTime;
        var component = (InitSessionTimeComponent)CreateComponent(index, typeof(InitSessionTimeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveInitSessionTime() {
        RemoveComponent(LocationComponentsLookup.InitSessionTime);
    }
    /// <summary>
    /// Stores one float. Add fails if a value is already present, so recomputing it needs Replace.
    /// </summary>
    public InitStraightToFinishDistanceComponent initStraightToFinishDistance { get { return (InitStraightToFinishDistanceComponent)GetComponent(LocationComponentsLookup.InitStraightToFinishDistance); } }
    public bool hasInitStraightToFinishDistance { get { return HasComponent(LocationComponentsLookup.InitStraightToFinishDistance); } }
    public void AddInitStraightToFinishDistance(System.Single newValue) {
        var index = LocationComponentsLookup.InitStraightToFinishDistance;
        var component = (InitStraightToFinishDistanceComponent)CreateComponent(index, typeof(InitStraightToFinishDistanceComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceInitStraightToFinishDistance(System.Single newValue) {
        var index = LocationComponentsLookup.InitStraightToFinishDistance;
        var component = (InitStraightToFinishDistanceComponent)CreateComponent(index, typeof(InitStraightToFinishDistanceComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveInitStraightToFinishDistance() {
        RemoveComponent(LocationComponentsLookup.InitStraightToFinishDistance);
    }
    /// <summary>
    /// Keeps a LocationLayerDef reference as the layer's definition; the definition object itself
    /// is shared, not copied.
    /// </summary>
    public LayerComponent layer { get { return (LayerComponent)GetComponent(LocationComponentsLookup.Layer); } }
    public bool hasLayer { get { return HasComponent(LocationComponentsLookup.Layer); } }
    public void AddLayer(LocationLayerDef newDefinition) {
        var index = LocationComponentsLookup.Layer;
        var component = (LayerComponent)CreateComponent(index, typeof(LayerComponent));
        component.definition = newDefinition;
        AddComponent(index, component);
    }
    public void ReplaceLayer(LocationLayerDef newDefinition) {
        var index = LocationComponentsLookup.Layer;
        var component = (LayerComponent)CreateComponent(index, typeof(LayerComponent));
        component.definition = newDefinition;
        ReplaceComponent(index, component);
    }
    public void RemoveLayer() {
        RemoveComponent(LocationComponentsLookup.Layer);
    }
    /// <summary>
    /// Stores a LocationType value in the component's type field.
    /// </summary>
    public LocationComponent location { get { return (LocationComponent)GetComponent(LocationComponentsLookup.Location); } }
    public bool hasLocation { get { return HasComponent(LocationComponentsLookup.Location); } }
    public void AddLocation(LocationType newType) {
        var index = LocationComponentsLookup.Location;
        var component = (LocationComponent)CreateComponent(index, typeof(LocationComponent));
        component.type = newType;
        AddComponent(index, component);
    }
    public void ReplaceLocation(LocationType newType) {
        var index = LocationComponentsLookup.Location;
        var component = (LocationComponent)CreateComponent(index, typeof(LocationComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }
    public void RemoveLocation() {
        RemoveComponent(LocationComponentsLookup.Location);
    }
    /// <summary>
    /// Listener list for the LocationDestroyed slot, managed by the same list helpers as
    /// AnyFinishFlagListener.
    /// </summary>
    public LocationDestroyedListenerComponent locationDestroyedListener { get { return (LocationDestroyedListenerComponent)GetComponent(LocationComponentsLookup.LocationDestroyedListener); } }
    public bool hasLocationDestroyedListener { get { return HasComponent(LocationComponentsLookup.LocationDestroyedListener); } }
    public void AddLocationDestroyedListener(System.Collections.Generic.List<ILocationDestroyedListener> newValue) {
        var index = LocationComponentsLookup.LocationDestroyedListener;
        var component = (LocationDestroyedListenerComponent)CreateComponent(index, typeof(LocationDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceLocationDestroyedListener(System.Collections.Generic.List<ILocationDestroyedListener> newValue) {
        var index = LocationComponentsLookup.LocationDestroyedListener;
        var component = (LocationDestroyedListenerComponent)CreateComponent(index, typeof(LocationDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveLocationDestroyedListener() {
        RemoveComponent(LocationComponentsLookup.LocationDestroyedListener);
    }
    /// <summary>
    /// Creates the list on first use, changes it in place, then sets it again through Replace so
    /// the change is announced.
    /// </summary>
    public void AddLocationDestroyedListener(ILocationDestroyedListener value) {
        var list = hasLocationDestroyedListener ? locationDestroyedListener.value : new System.Collections.Generic.List<ILocationDestroyedListener>();
        list.Add(value);
        ReplaceLocationDestroyedListener(list);
    }
    /// <summary>
    /// Requires the component to exist. Once the last listener is gone the component is removed,
    /// unless removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveLocationDestroyedListener(ILocationDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var list = locationDestroyedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLocationDestroyedListener();
        } else {
            ReplaceLocationDestroyedListener(list);
        }
    }
    /// <summary>
    /// Listener list for the LocationParent slot, with the same add, remove and empty-list rules as
    /// the other listener components.
    /// </summary>
    public LocationParentListenerComponent locationParentListener { get { return (LocationParentListenerComponent)GetComponent(LocationComponentsLookup.LocationParentListener); } }
    public bool hasLocationParentListener { get { return HasComponent(LocationComponentsLookup.LocationParentListener); } }
    public void AddLocationParentListener(System.Collections.Generic.List<ILocationParentListener> newValue) {
        var index = LocationComponentsLookup.LocationParentListener;
        var component = (LocationParentListenerComponent)CreateComponent(index, typeof(LocationParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceLocationParentListener(System.Collections.Generic.List<ILocationParentListener> newValue) {
        var index = LocationComponentsLookup.LocationParentListener;
        var component = (LocationParentListenerComponent)CreateComponent(index, typeof(LocationParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveLocationParentListener() {
        RemoveComponent(LocationComponentsLookup.LocationParentListener);
    }
    /// <summary>
    /// A duplicate listener is stored again rather than ignored, and it then needs one removal per
    /// copy.
    /// </summary>
    public void AddLocationParentListener(ILocationParentListener value) {
        var list = hasLocationParentListener ? locationParentListener.value : new System.Collections.Generic.List<ILocationParentListener>();
        list.Add(value);
        ReplaceLocationParentListener(list);
    }
    /// <summary>
    /// Removing an absent listener leaves the count unchanged and still replaces the component,
    /// raising an event.
    /// </summary>
    public void RemoveLocationParentListener(ILocationParentListener value, bool removeComponentWhenEmpty = true) {
        var list = locationParentListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLocationParentListener();
        } else {
            ReplaceLocationParentListener(list);
        }
    }
    /// <summary>
    /// Listener list for the LocationPosition slot, handled like the other listener lists.
    /// </summary>
    public LocationPositionListenerComponent locationPositionListener { get { return (LocationPositionListenerComponent)GetComponent(LocationComponentsLookup.LocationPositionListener); } }
    public bool hasLocationPositionListener { get { return HasComponent(LocationComponentsLookup.LocationPositionListener); } }
    public void AddLocationPositionListener(System.Collections.Generic.List<ILocationPositionListener> newValue) {
        var index = LocationComponentsLookup.LocationPositionListener;
        var component = (LocationPositionListenerComponent)CreateComponent(index, typeof(LocationPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceLocationPositionListener(System.Collections.Generic.List<ILocationPositionListener> newValue) {
        var index = LocationComponentsLookup.LocationPositionListener;
        var component = (LocationPositionListenerComponent)CreateComponent(index, typeof(LocationPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveLocationPositionListener() {
        RemoveComponent(LocationComponentsLookup.LocationPositionListener);
    }
    /// <summary>
    /// Re-setting the same list object through Replace is what raises the change, because appending
    /// to it alone is silent.
    /// </summary>
    public void AddLocationPositionListener(ILocationPositionListener value) {
        var list = hasLocationPositionListener ? locationPositionListener.value : new System.Collections.Generic.List<ILocationPositionListener>();
        list.Add(value);
        ReplaceLocationPositionListener(list);
    }
    /// <summary>
    /// Reading locationPositionListener here throws when the component is missing, so callers must
    /// check hasLocationPositionListener first.
    /// </summary>
    public void RemoveLocationPositionListener(ILocationPositionListener value, bool removeComponentWhenEmpty = true) {
        var list = locationPositionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLocationPositionListener();
        } else {
            ReplaceLocationPositionListener(list);
        }
    }
    /// <summary>
    /// Holds a Unity Transform plus a worldPositionStays flag. Add and Replace always write both
    /// fields, so a pooled component never pairs an old flag with a new transform.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(LocationComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(LocationComponentsLookup.Parent); } }
    /// <summary>
    /// Throws from the base Entity if a parent is already set; use ReplaceParent to change it.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, System.Boolean newWorldPositionStays) {
        var index = LocationComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }
    public void ReplaceParent(UnityEngine.Transform newValue, System.Boolean newWorldPositionStays) {
        var index = LocationComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }
    public void RemoveParent() {
        RemoveComponent(LocationComponentsLookup.Parent);
    }
    /// <summary>
    /// Stores a Vector3 under Position. Vector3 is a struct, so the component keeps its own copy,
    /// and later changes to the caller's variable do not reach it.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(LocationComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(LocationComponentsLookup.Position); } }
    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = LocationComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// To move the entity, call this instead of editing position.value directly, because only
    /// Replace raises the change event.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = LocationComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemovePosition() {
        RemoveComponent(LocationComponentsLookup.Position);
    }
    /// <summary>
    /// A slot separate from Position; setting one of them never updates the other here.
    /// </summary>
    public RelativePositionComponent relativePosition { get { return (RelativePositionComponent)GetComponent(LocationComponentsLookup.RelativePosition); } }
    public bool hasRelativePosition { get { return HasComponent(LocationComponentsLookup.RelativePosition); } }
    public void AddRelativePosition(UnityEngine.Vector3 newValue) {
        var index = LocationComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// Like ReplacePosition, this works whether or not a relative position is already attached.
    /// </summary>
    public void ReplaceRelativePosition(UnityEngine.Vector3 newValue) {
        var index = LocationComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveRelativePosition() {
        RemoveComponent(LocationComponentsLookup.RelativePosition);
    }
    /// <summary>
    /// Stores a copy of a Vector2 size; nothing checks that the values are positive.
    /// </summary>
    public SizeComponent size { get { return (SizeComponent)GetComponent(LocationComponentsLookup.Size); } }
    public bool hasSize { get { return HasComponent(LocationComponentsLookup.Size); } }
    public void AddSize(UnityEngine.Vector2 newValue) {
        var index = LocationComponentsLookup.Size;
        var component = (SizeComponent)CreateComponent(index, typeof(SizeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// Replace is the only call here that changes a size that is already attached without throwing.
    /// </summary>
    public void ReplaceSize(UnityEngine.Vector2 newValue) {
        var index = LocationComponentsLookup.Size;
        var component = (SizeComponent)CreateComponent(index, typeof(SizeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveSize() {
        RemoveComponent(LocationComponentsLookup.Size);
    }
    /// <summary>
    /// Holds an IView reference. Removing the component only drops the reference and does nothing
    /// to the view object.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(LocationComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(LocationComponentsLookup.View); } }
    public void AddView(IView newValue) {
        var index = LocationComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
    /// <summary>
    /// Swaps in a new view reference. The previous IView is no longer referenced by this entity,
    /// but it is not disposed here.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = LocationComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveView() {
        RemoveComponent(LocationComponentsLookup.View);
    }
}
