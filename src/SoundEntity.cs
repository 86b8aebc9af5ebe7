/// <summary>
/// Gives sound entities typed access to their Entitas components, with each slot found by an index
/// from SoundComponentsLookup. Data components get a getter, a has-check, and Add, Replace and
/// Remove methods that fill a pooled or new instance and pass it to the base Entity. Marker
/// components appear as bool properties: setting one true attaches a pooled instance, or a shared
/// static one, and setting it false detaches it. Listener components hold lists of callback
/// objects, and the single-listener helpers edit that list in place and then re-attach it through
/// Replace. All state lives in the base entity's component slots, so in Entitas, Add needs an empty
/// slot, Remove needs a filled one, and Replace accepts either.
/// </summary>
public sealed class SoundEntity : Entitas.Entity, IPositionableEntity, IDestroyableEntity, IViewableEntity, IAbilityHandlerEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IHandlerEntity, IParentEntity, IPositionEntity, ITimeRemainingEntity, IViewEntity {

    /// <summary>
    /// The getter casts whatever sits in the AbilityHandler slot. Entitas raises its
    /// missing-component error when that slot is empty, so callers test hasAbilityHandler first.
    /// </summary>
    public AbilityHandlerComponent abilityHandler { get { return (AbilityHandlerComponent)GetComponent(SoundComponentsLookup.AbilityHandler); } }
    /// <summary>
    /// Only reports whether the slot is filled. A component holding a null AbilityEntity still
    /// counts as present.
    /// </summary>
    public bool hasAbilityHandler { get { return HasComponent(SoundComponentsLookup.AbilityHandler); } }

    /// <summary>
    /// The base AddComponent rejects this call when the entity already has a handler component, so
    /// use ReplaceAbilityHandler when the slot may already be filled.
    /// </summary>
    public void AddAbilityHandler(AbilityEntity newValue) {
        var index = SoundComponentsLookup.AbilityHandler;
        // CreateComponent pops a recycled instance from this index's pool when one is there and
        // builds a new one only otherwise. A popped instance can still hold an old reference,
        // which is why value is always overwritten before attaching.
        var component = (AbilityHandlerComponent)CreateComponent(index, typeof(AbilityHandlerComponent));
        component.value = newValue;
        // Attaching comes after the field is set, so any group or observer reacting to the add
        // already sees the new AbilityEntity.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled. With no component it acts as an add; otherwise the
    /// fresh instance takes the slot and the old one goes back to the pool.
    /// </summary>
    public void ReplaceAbilityHandler(AbilityEntity newValue) {
        var index = SoundComponentsLookup.AbilityHandler;
        var component = (AbilityHandlerComponent)CreateComponent(index, typeof(AbilityHandlerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas treats removing an absent component as an error. The removed instance is pushed to
    /// the pool, and a later Add or Replace on any entity of this context may pop it.
    /// </summary>
    public void RemoveAbilityHandler() {
        RemoveComponent(SoundComponentsLookup.AbilityHandler);
    }

    /// <summary>
    /// Holds the asset name string. Nothing in AddAsset or ReplaceAsset checks the name, so null is
    /// stored as passed.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(SoundComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(SoundComponentsLookup.Asset); } }

    /// <summary>
    /// The name is written into the possibly recycled instance before attaching, so no previous
    /// entity's name can leak through.
    /// </summary>
    public void AddAsset(string newName) {
        var index = SoundComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling this with the same name as before still goes through ReplaceComponent, so observers
    /// of this index see a replace even though nothing changed.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = SoundComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(SoundComponentsLookup.Asset);
    }

    /// <summary>
    /// This instance is used when the AssetLoaded pool is empty. The same object can be attached to
    /// many sound entities at once, so it must not carry any per-entity state.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();

    /// <summary>
    /// The flag has no stored bool of its own; its value is simply whether the AssetLoaded slot is
    /// filled.
    /// </summary>
    public bool isAssetLoaded {
        get { return HasComponent(SoundComponentsLookup.AssetLoaded); }
        set {
            // The guard makes repeated sets harmless. Without it, setting true twice would call
            // AddComponent on a filled slot, and setting false on an entity without the marker
            // would call RemoveComponent on an empty one, and the base entity rejects both.
            if (value != isAssetLoaded) {
                var index = SoundComponentsLookup.AssetLoaded;
                if (value) {
                    // The pool belongs to the index, not to this entity, so a marker removed from
                    // one entity can be reused by another.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : assetLoadedComponent;

                    // The chosen instance may be the shared static one or a pooled one. Both are
                    // treated the same once attached.
                    AddComponent(index, component);
                } else {
                    // Removal pushes the instance onto the pool, so after a removal the pool can
                    // hold the shared static object, and a later pop hands that same object back.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the Destroyed marker, shared by every SoundEntity that needs one while
    /// the pool is empty.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Example: with an empty pool, setting isDestroyed true attaches destroyedComponent. Setting
    /// it false pushes that instance to the pool, and the next true on any entity pops it again.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(SoundComponentsLookup.Destroyed); }
        set {
            // Comparing against the current presence turns a second true or a false on a clean
            // entity into a no-op instead of a base-entity error.
            if (value != isDestroyed) {
                var index = SoundComponentsLookup.Destroyed;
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
    /// Holds one GroupSoundUpdateComponent.Type value. As with the other getters, reading it
    /// without the component fails, so test hasGroupSoundUpdate first.
    /// </summary>
    public GroupSoundUpdateComponent groupSoundUpdate { get { return (GroupSoundUpdateComponent)GetComponent(SoundComponentsLookup.GroupSoundUpdate); } }
    public bool hasGroupSoundUpdate { get { return HasComponent(SoundComponentsLookup.GroupSoundUpdate); } }

    /// <summary>
    /// Fails if the entity already has the component. The type is written before attaching, so
    /// observers of the add see the requested type rather than a recycled one.
    /// </summary>
    public void AddGroupSoundUpdate(GroupSoundUpdateComponent.Type newType) {
        var index = SoundComponentsLookup.GroupSoundUpdate;
        var component = (GroupSoundUpdateComponent)CreateComponent(index, typeof(GroupSoundUpdateComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates or pops a new instance and returns the previous one to the pool, so
    /// repeated replaces keep the pool size steady instead of growing it.
    /// </summary>
    public void ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type newType) {
        var index = SoundComponentsLookup.GroupSoundUpdate;
        var component = (GroupSoundUpdateComponent)CreateComponent(index, typeof(GroupSoundUpdateComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveGroupSoundUpdate() {
        RemoveComponent(SoundComponentsLookup.GroupSoundUpdate);
    }

    /// <summary>
    /// The component wraps a List of IGroupSoundUpdateListener. The list is shared by reference,
    /// not copied.
    /// </summary>
    public GroupSoundUpdateListenerComponent groupSoundUpdateListener { get { return (GroupSoundUpdateListenerComponent)GetComponent(SoundComponentsLookup.GroupSoundUpdateListener); } }
    public bool hasGroupSoundUpdateListener { get { return HasComponent(SoundComponentsLookup.GroupSoundUpdateListener); } }

    /// <summary>
    /// Stores the caller's list object itself. Later edits to that list change this component's
    /// contents without raising any component event.
    /// </summary>
    public void AddGroupSoundUpdateListener(System.Collections.Generic.List<IGroupSoundUpdateListener> newValue) {
        var index = SoundComponentsLookup.GroupSoundUpdateListener;
        var component = (GroupSoundUpdateListenerComponent)CreateComponent(index, typeof(GroupSoundUpdateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole list reference. The old component goes to the pool, still pointing at
    /// whatever list it held.
    /// </summary>
    public void ReplaceGroupSoundUpdateListener(System.Collections.Generic.List<IGroupSoundUpdateListener> newValue) {
        var index = SoundComponentsLookup.GroupSoundUpdateListener;
        var component = (GroupSoundUpdateListenerComponent)CreateComponent(index, typeof(GroupSoundUpdateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGroupSoundUpdateListener() {
        RemoveComponent(SoundComponentsLookup.GroupSoundUpdateListener);
    }

    /// <summary>
    /// Single-listener helper: it reuses the existing list when the component is there, or starts a
    /// new one. List.Add does not check for duplicates, so adding the same listener twice stores it
    /// twice.
    /// </summary>
    public void AddGroupSoundUpdateListener(IGroupSoundUpdateListener value) {
        var listeners = hasGroupSoundUpdateListener
            ? groupSoundUpdateListener.value
            : new System.Collections.Generic.List<IGroupSoundUpdateListener>();
        // The existing list is changed in place before the replace, so anyone holding the old list
        // reference sees the new listener too.
        listeners.Add(value);
        // Re-attaching through Replace, even with the same list object, makes the base entity
        // raise its replaced event, which an add to a plain list would not do.
        ReplaceGroupSoundUpdateListener(listeners);
    }

    /// <summary>
    /// Needs the component present: reading groupSoundUpdateListener without it fails before
    /// anything is removed. List.Remove drops only the first matching entry and quietly does
    /// nothing when the listener is absent.
    /// </summary>
    public void RemoveGroupSoundUpdateListener(IGroupSoundUpdateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = groupSoundUpdateListener.value;
        listeners.Remove(value);
        // Example: with list [a, b], removing a leaves count 1, so the component is replaced.
        // Removing b then leaves count 0: with the default true the component is removed, and with
        // false it stays attached with an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveGroupSoundUpdateListener();
        } else {
            ReplaceGroupSoundUpdateListener(listeners);
        }
    }

    /// <summary>
    /// Holds a CarEntity reference. Only the reference is stored; nothing here checks whether that
    /// car entity is still in use.
    /// </summary>
    public HandlerComponent handler { get { return (HandlerComponent)GetComponent(SoundComponentsLookup.Handler); } }
    public bool hasHandler { get { return HasComponent(SoundComponentsLookup.Handler); } }

    /// <summary>
    /// Rejected by the base entity if a handler is already attached. Switch cars with
    /// ReplaceHandler.
    /// </summary>
    public void AddHandler(CarEntity newValue) {
        var index = SoundComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the car reference through a fresh or pooled instance, and observers of the Handler
    /// index receive a replace event.
    /// </summary>
    public void ReplaceHandler(CarEntity newValue) {
        var index = SoundComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in the base entity when no handler is attached; check hasHandler first if unsure.
    /// </summary>
    public void RemoveHandler() {
        RemoveComponent(SoundComponentsLookup.Handler);
    }

    /// <summary>
    /// The only component here with two fields: a Transform and the worldPositionStays flag.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(SoundComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(SoundComponentsLookup.Parent); } }

    /// <summary>
    /// Both fields are set on every call because a pooled instance may still hold a previous
    /// Transform and flag.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = SoundComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        // The flag is written even when false. Otherwise a recycled instance that held true would
        // keep it.
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like AddParent, it sets both fields. Changing only one field would mean passing the current
    /// value of the other from parent.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = SoundComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing drops both fields together; the pooled instance keeps its old Transform reference
    /// until the next Add or Replace overwrites it.
    /// </summary>
    public void RemoveParent() {
        RemoveComponent(SoundComponentsLookup.Parent);
    }

    /// <summary>
    /// Position is stored as a UnityEngine.Vector3, a value type, so the component keeps its own
    /// copy. Later changes to the caller's variable do not move it.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(SoundComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(SoundComponentsLookup.Position); } }

    /// <summary>
    /// Fails on an entity that already has a position. Code that runs every frame normally uses
    /// ReplacePosition instead.
    /// </summary>
    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = SoundComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace takes one instance from the pool and returns the previous one, so updating the
    /// position every frame does not grow the pool.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = SoundComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(SoundComponentsLookup.Position);
    }

    /// <summary>
    /// Holds one SoundCategoryType value. Read it only after hasSoundCategory is true.
    /// </summary>
    public SoundCategoryComponent soundCategory { get { return (SoundCategoryComponent)GetComponent(SoundComponentsLookup.SoundCategory); } }
    public bool hasSoundCategory { get { return HasComponent(SoundComponentsLookup.SoundCategory); } }

    /// <summary>
    /// The category is set once through Add. A second Add on the same entity is rejected, and
    /// changes go through ReplaceSoundCategory.
    /// </summary>
    public void AddSoundCategory(SoundCategoryType newValue) {
        var index = SoundComponentsLookup.SoundCategory;
        var component = (SoundCategoryComponent)CreateComponent(index, typeof(SoundCategoryComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same category still raises a replace event for this index.
    /// </summary>
    public void ReplaceSoundCategory(SoundCategoryType newValue) {
        var index = SoundComponentsLookup.SoundCategory;
        var component = (SoundCategoryComponent)CreateComponent(index, typeof(SoundCategoryComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundCategory() {
        RemoveComponent(SoundComponentsLookup.SoundCategory);
    }

    /// <summary>
    /// Holds a float duration. Nothing here checks its range, so zero or negative values are stored
    /// as passed.
    /// </summary>
    public SoundChangeVolumeDurationComponent soundChangeVolumeDuration { get { return (SoundChangeVolumeDurationComponent)GetComponent(SoundComponentsLookup.SoundChangeVolumeDuration); } }
    public bool hasSoundChangeVolumeDuration { get { return HasComponent(SoundComponentsLookup.SoundChangeVolumeDuration); } }

    /// <summary>
    /// Writes the float into the recycled or new instance before attaching, so no earlier duration
    /// carries over.
    /// </summary>
    public void AddSoundChangeVolumeDuration(float newValue) {
        var index = SoundComponentsLookup.SoundChangeVolumeDuration;
        var component = (SoundChangeVolumeDurationComponent)CreateComponent(index, typeof(SoundChangeVolumeDurationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the duration and returns the old instance to the pool.
    /// </summary>
    public void ReplaceSoundChangeVolumeDuration(float newValue) {
        var index = SoundComponentsLookup.SoundChangeVolumeDuration;
        var component = (SoundChangeVolumeDurationComponent)CreateComponent(index, typeof(SoundChangeVolumeDurationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundChangeVolumeDuration() {
        RemoveComponent(SoundComponentsLookup.SoundChangeVolumeDuration);
    }

    /// <summary>
    /// Fallback instance for the Sound marker, shared across all sound entities while the pool for
    /// its index is empty.
    /// </summary>
    static readonly SoundComponent soundComponent = new SoundComponent();

    /// <summary>
    /// True exactly when the Sound marker is attached. Setting it to its current value changes
    /// nothing and raises no event.
    /// </summary>
    public bool isSound {
        get { return HasComponent(SoundComponentsLookup.Sound); }
        set {
            if (value != isSound) {
                var index = SoundComponentsLookup.Sound;
                if (value) {
                    // The pool is asked first so that markers removed earlier are reused before
                    // the shared instance is handed out.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundComponent;

                    AddComponent(index, component);
                } else {
                    // Taking the marker off pushes it to the pool, which may now hold the static
                    // soundComponent itself.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a float delay. The value is stored without range checks; a negative or zero delay is
    /// kept as given.
    /// </summary>
    public SoundDelayComponent soundDelay { get { return (SoundDelayComponent)GetComponent(SoundComponentsLookup.SoundDelay); } }
    public bool hasSoundDelay { get { return HasComponent(SoundComponentsLookup.SoundDelay); } }

    /// <summary>
    /// Fails if a delay is already attached. Changing a running delay goes through
    /// ReplaceSoundDelay.
    /// </summary>
    public void AddSoundDelay(float newValue) {
        var index = SoundComponentsLookup.SoundDelay;
        var component = (SoundDelayComponent)CreateComponent(index, typeof(SoundDelayComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace keeps the slot filled throughout, so observers see a replace rather than a remove
    /// followed by an add.
    /// </summary>
    public void ReplaceSoundDelay(float newValue) {
        var index = SoundComponentsLookup.SoundDelay;
        var component = (SoundDelayComponent)CreateComponent(index, typeof(SoundDelayComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the delay is the change that SoundDelayRemovedListener entries are named after;
    /// this method only clears the slot.
    /// </summary>
    public void RemoveSoundDelay() {
        RemoveComponent(SoundComponentsLookup.SoundDelay);
    }

    /// <summary>
    /// The list held here stays attached to this entity until its last listener is removed with the
    /// default flag, or until RemoveSoundDelayRemovedListener() is called.
    /// </summary>
    public SoundDelayRemovedListenerComponent soundDelayRemovedListener { get { return (SoundDelayRemovedListenerComponent)GetComponent(SoundComponentsLookup.SoundDelayRemovedListener); } }
    public bool hasSoundDelayRemovedListener { get { return HasComponent(SoundComponentsLookup.SoundDelayRemovedListener); } }

    /// <summary>
    /// The caller's list object becomes the component's list directly, so both refer to the same
    /// list.
    /// </summary>
    public void AddSoundDelayRemovedListener(System.Collections.Generic.List<ISoundDelayRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundDelayRemovedListener;
        var component = (SoundDelayRemovedListenerComponent)CreateComponent(index, typeof(SoundDelayRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundDelayRemovedListener(System.Collections.Generic.List<ISoundDelayRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundDelayRemovedListener;
        var component = (SoundDelayRemovedListenerComponent)CreateComponent(index, typeof(SoundDelayRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundDelayRemovedListener() {
        RemoveComponent(SoundComponentsLookup.SoundDelayRemovedListener);
    }

    /// <summary>
    /// Appends to the current list, or a new one, and re-attaches it. Registering one listener
    /// twice means it appears twice in the list.
    /// </summary>
    public void AddSoundDelayRemovedListener(ISoundDelayRemovedListener value) {
        var listeners = hasSoundDelayRemovedListener
            ? soundDelayRemovedListener.value
            : new System.Collections.Generic.List<ISoundDelayRemovedListener>();
        listeners.Add(value);
        ReplaceSoundDelayRemovedListener(listeners);
    }

    /// <summary>
    /// Fails when no list component exists. A listener that is not in the list leaves the count
    /// unchanged, and the component is still replaced, or removed if the list was already empty.
    /// </summary>
    public void RemoveSoundDelayRemovedListener(ISoundDelayRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundDelayRemovedListener.value;
        listeners.Remove(value);
        // Example: a list holding only x loses x and reaches count 0, so with
        // removeComponentWhenEmpty true the slot is cleared, while false keeps an empty list
        // attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundDelayRemovedListener();
        } else {
            ReplaceSoundDelayRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for the SoundDestroyed event. The list reference is shared with whoever passed
    /// it in.
    /// </summary>
    public SoundDestroyedListenerComponent soundDestroyedListener { get { return (SoundDestroyedListenerComponent)GetComponent(SoundComponentsLookup.SoundDestroyedListener); } }
    public bool hasSoundDestroyedListener { get { return HasComponent(SoundComponentsLookup.SoundDestroyedListener); } }

    public void AddSoundDestroyedListener(System.Collections.Generic.List<ISoundDestroyedListener> newValue) {
        var index = SoundComponentsLookup.SoundDestroyedListener;
        var component = (SoundDestroyedListenerComponent)CreateComponent(index, typeof(SoundDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundDestroyedListener(System.Collections.Generic.List<ISoundDestroyedListener> newValue) {
        var index = SoundComponentsLookup.SoundDestroyedListener;
        var component = (SoundDestroyedListenerComponent)CreateComponent(index, typeof(SoundDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundDestroyedListener() {
        RemoveComponent(SoundComponentsLookup.SoundDestroyedListener);
    }

    /// <summary>
    /// The in-place Add on the existing list is followed by Replace, so the destroyed-listener list
    /// grows without its component ever leaving the slot.
    /// </summary>
    public void AddSoundDestroyedListener(ISoundDestroyedListener value) {
        var listeners = hasSoundDestroyedListener
            ? soundDestroyedListener.value
            : new System.Collections.Generic.List<ISoundDestroyedListener>();
        listeners.Add(value);
        ReplaceSoundDestroyedListener(listeners);
    }

    /// <summary>
    /// Needs the component attached. Because List.Remove takes only the first match, a listener
    /// added twice must be removed twice before it is gone.
    /// </summary>
    public void RemoveSoundDestroyedListener(ISoundDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundDestroyedListener.value;
        listeners.Remove(value);
        // With the flag left at true, an emptied list takes the whole component with it. A later
        // AddSoundDestroyedListener(value) then starts a new list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundDestroyedListener();
        } else {
            ReplaceSoundDestroyedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback for the SoundGroup marker while its pool is empty.
    /// </summary>
    static readonly SoundGroupComponent soundGroupComponent = new SoundGroupComponent();

    /// <summary>
    /// Presence of the SoundGroup component is the flag. The guard below keeps repeated writes of
    /// the same value from reaching the base entity.
    /// </summary>
    public bool isSoundGroup {
        get { return HasComponent(SoundComponentsLookup.SoundGroup); }
        set {
            if (value != isSoundGroup) {
                var index = SoundComponentsLookup.SoundGroup;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundGroupComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the SoundLooping marker while its pool is empty.
    /// </summary>
    static readonly SoundLoopingComponent soundLoopingComponent = new SoundLoopingComponent();

    /// <summary>
    /// Turning looping off removes the marker component. Turning it on again takes an instance from
    /// the pool first, and only otherwise uses the static one.
    /// </summary>
    public bool isSoundLooping {
        get { return HasComponent(SoundComponentsLookup.SoundLooping); }
        set {
            if (value != isSoundLooping) {
                var index = SoundComponentsLookup.SoundLooping;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundLoopingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds listeners for the looping marker. The list is stored by reference.
    /// </summary>
    public SoundLoopingListenerComponent soundLoopingListener { get { return (SoundLoopingListenerComponent)GetComponent(SoundComponentsLookup.SoundLoopingListener); } }
    public bool hasSoundLoopingListener { get { return HasComponent(SoundComponentsLookup.SoundLoopingListener); } }

    public void AddSoundLoopingListener(System.Collections.Generic.List<ISoundLoopingListener> newValue) {
        var index = SoundComponentsLookup.SoundLoopingListener;
        var component = (SoundLoopingListenerComponent)CreateComponent(index, typeof(SoundLoopingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundLoopingListener(System.Collections.Generic.List<ISoundLoopingListener> newValue) {
        var index = SoundComponentsLookup.SoundLoopingListener;
        var component = (SoundLoopingListenerComponent)CreateComponent(index, typeof(SoundLoopingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundLoopingListener() {
        RemoveComponent(SoundComponentsLookup.SoundLoopingListener);
    }

    /// <summary>
    /// Adding after the component exists extends the same list; before that, a new list is created
    /// and attached through Replace, which adds the component.
    /// </summary>
    public void AddSoundLoopingListener(ISoundLoopingListener value) {
        var listeners = hasSoundLoopingListener
            ? soundLoopingListener.value
            : new System.Collections.Generic.List<ISoundLoopingListener>();
        listeners.Add(value);
        ReplaceSoundLoopingListener(listeners);
    }

    /// <summary>
    /// Assumes the looping listener component is present. With removeComponentWhenEmpty false, the
    /// component stays attached with an empty list and HasComponent stays true.
    /// </summary>
    public void RemoveSoundLoopingListener(ISoundLoopingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundLoopingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundLoopingListener();
        } else {
            ReplaceSoundLoopingListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for when the looping marker is taken off. It follows the same
    /// share-by-reference rule as the other listener lists.
    /// </summary>
    public SoundLoopingRemovedListenerComponent soundLoopingRemovedListener { get { return (SoundLoopingRemovedListenerComponent)GetComponent(SoundComponentsLookup.SoundLoopingRemovedListener); } }
    public bool hasSoundLoopingRemovedListener { get { return HasComponent(SoundComponentsLookup.SoundLoopingRemovedListener); } }

    public void AddSoundLoopingRemovedListener(System.Collections.Generic.List<ISoundLoopingRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundLoopingRemovedListener;
        var component = (SoundLoopingRemovedListenerComponent)CreateComponent(index, typeof(SoundLoopingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundLoopingRemovedListener(System.Collections.Generic.List<ISoundLoopingRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundLoopingRemovedListener;
        var component = (SoundLoopingRemovedListenerComponent)CreateComponent(index, typeof(SoundLoopingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundLoopingRemovedListener() {
        RemoveComponent(SoundComponentsLookup.SoundLoopingRemovedListener);
    }

    /// <summary>
    /// A new list is made only when no component is attached; otherwise the current list is
    /// extended.
    /// </summary>
    public void AddSoundLoopingRemovedListener(ISoundLoopingRemovedListener value) {
        var listeners = hasSoundLoopingRemovedListener
            ? soundLoopingRemovedListener.value
            : new System.Collections.Generic.List<ISoundLoopingRemovedListener>();
        listeners.Add(value);
        ReplaceSoundLoopingRemovedListener(listeners);
    }

    /// <summary>
    /// Example: removing the only listener leaves count 0, so with the default flag the component
    /// is removed and hasSoundLoopingRemovedListener turns false.
    /// </summary>
    public void RemoveSoundLoopingRemovedListener(ISoundLoopingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundLoopingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundLoopingRemovedListener();
        } else {
            ReplaceSoundLoopingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the SoundMusic marker, shared among entities.
    /// </summary>
    static readonly SoundMusicComponent soundMusicComponent = new SoundMusicComponent();

    /// <summary>
    /// Reading tests the slot only; writing the current value is a no-op.
    /// </summary>
    public bool isSoundMusic {
        get { return HasComponent(SoundComponentsLookup.SoundMusic); }
        set {
            if (value != isSoundMusic) {
                var index = SoundComponentsLookup.SoundMusic;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundMusicComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the SoundMuted marker.
    /// </summary>
    static readonly SoundMutedComponent soundMutedComponent = new SoundMutedComponent();

    /// <summary>
    /// Muting attaches the marker and unmuting removes it. Two mutes in a row attach it once,
    /// because the guard compares with the current state.
    /// </summary>
    public bool isSoundMuted {
        get { return HasComponent(SoundComponentsLookup.SoundMuted); }
        set {
            if (value != isSoundMuted) {
                var index = SoundComponentsLookup.SoundMuted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundMutedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// List of mute listeners, shared by reference with the caller of the list overloads.
    /// </summary>
    public SoundMutedListenerComponent soundMutedListener { get { return (SoundMutedListenerComponent)GetComponent(SoundComponentsLookup.SoundMutedListener); } }
    public bool hasSoundMutedListener { get { return HasComponent(SoundComponentsLookup.SoundMutedListener); } }

    public void AddSoundMutedListener(System.Collections.Generic.List<ISoundMutedListener> newValue) {
        var index = SoundComponentsLookup.SoundMutedListener;
        var component = (SoundMutedListenerComponent)CreateComponent(index, typeof(SoundMutedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundMutedListener(System.Collections.Generic.List<ISoundMutedListener> newValue) {
        var index = SoundComponentsLookup.SoundMutedListener;
        var component = (SoundMutedListenerComponent)CreateComponent(index, typeof(SoundMutedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundMutedListener() {
        RemoveComponent(SoundComponentsLookup.SoundMutedListener);
    }

    /// <summary>
    /// Appends and then re-attaches through Replace. The list keeps the order in which listeners
    /// were added.
    /// </summary>
    public void AddSoundMutedListener(ISoundMutedListener value) {
        var listeners = hasSoundMutedListener
            ? soundMutedListener.value
            : new System.Collections.Generic.List<ISoundMutedListener>();
        listeners.Add(value);
        ReplaceSoundMutedListener(listeners);
    }

    /// <summary>
    /// Fails without an attached component. Removing a listener that was never added still runs the
    /// replace step below.
    /// </summary>
    public void RemoveSoundMutedListener(ISoundMutedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundMutedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundMutedListener();
        } else {
            ReplaceSoundMutedListener(listeners);
        }
    }

    /// <summary>
    /// Listener list tied to removal of the muted marker.
    /// </summary>
    public SoundMutedRemovedListenerComponent soundMutedRemovedListener { get { return (SoundMutedRemovedListenerComponent)GetComponent(SoundComponentsLookup.SoundMutedRemovedListener); } }
    public bool hasSoundMutedRemovedListener { get { return HasComponent(SoundComponentsLookup.SoundMutedRemovedListener); } }

    public void AddSoundMutedRemovedListener(System.Collections.Generic.List<ISoundMutedRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundMutedRemovedListener;
        var component = (SoundMutedRemovedListenerComponent)CreateComponent(index, typeof(SoundMutedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundMutedRemovedListener(System.Collections.Generic.List<ISoundMutedRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundMutedRemovedListener;
        var component = (SoundMutedRemovedListenerComponent)CreateComponent(index, typeof(SoundMutedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundMutedRemovedListener() {
        RemoveComponent(SoundComponentsLookup.SoundMutedRemovedListener);
    }

    /// <summary>
    /// Creates the list on first use. Later calls extend it in place before the replace.
    /// </summary>
    public void AddSoundMutedRemovedListener(ISoundMutedRemovedListener value) {
        var listeners = hasSoundMutedRemovedListener
            ? soundMutedRemovedListener.value
            : new System.Collections.Generic.List<ISoundMutedRemovedListener>();
        listeners.Add(value);
        ReplaceSoundMutedRemovedListener(listeners);
    }

    /// <summary>
    /// An empty list is kept only when removeComponentWhenEmpty is false; the default clears the
    /// slot.
    /// </summary>
    public void RemoveSoundMutedRemovedListener(ISoundMutedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundMutedRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundMutedRemovedListener();
        } else {
            ReplaceSoundMutedRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener list named for the Parent component. Stored by reference like the others.
    /// </summary>
    public SoundParentListenerComponent soundParentListener { get { return (SoundParentListenerComponent)GetComponent(SoundComponentsLookup.SoundParentListener); } }
    public bool hasSoundParentListener { get { return HasComponent(SoundComponentsLookup.SoundParentListener); } }

    public void AddSoundParentListener(System.Collections.Generic.List<ISoundParentListener> newValue) {
        var index = SoundComponentsLookup.SoundParentListener;
        var component = (SoundParentListenerComponent)CreateComponent(index, typeof(SoundParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundParentListener(System.Collections.Generic.List<ISoundParentListener> newValue) {
        var index = SoundComponentsLookup.SoundParentListener;
        var component = (SoundParentListenerComponent)CreateComponent(index, typeof(SoundParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundParentListener() {
        RemoveComponent(SoundComponentsLookup.SoundParentListener);
    }

    /// <summary>
    /// The first registration creates the list and attaches it through Replace, which adds the
    /// component when the slot is empty.
    /// </summary>
    public void AddSoundParentListener(ISoundParentListener value) {
        var listeners = hasSoundParentListener
            ? soundParentListener.value
            : new System.Collections.Generic.List<ISoundParentListener>();
        listeners.Add(value);
        ReplaceSoundParentListener(listeners);
    }

    /// <summary>
    /// Needs the component present. Only the first matching listener is removed.
    /// </summary>
    public void RemoveSoundParentListener(ISoundParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundParentListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundParentListener();
        } else {
            ReplaceSoundParentListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback for the SoundPause marker.
    /// </summary>
    static readonly SoundPauseComponent soundPauseComponent = new SoundPauseComponent();

    /// <summary>
    /// Pausing and resuming map to attaching and removing the SoundPause marker. A repeated value
    /// is ignored by the guard.
    /// </summary>
    public bool isSoundPause {
        get { return HasComponent(SoundComponentsLookup.SoundPause); }
        set {
            if (value != isSoundPause) {
                var index = SoundComponentsLookup.SoundPause;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundPauseComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for the pause marker being attached.
    /// </summary>
    public SoundPauseListenerComponent soundPauseListener { get { return (SoundPauseListenerComponent)GetComponent(SoundComponentsLookup.SoundPauseListener); } }
    public bool hasSoundPauseListener { get { return HasComponent(SoundComponentsLookup.SoundPauseListener); } }

    public void AddSoundPauseListener(System.Collections.Generic.List<ISoundPauseListener> newValue) {
        var index = SoundComponentsLookup.SoundPauseListener;
        var component = (SoundPauseListenerComponent)CreateComponent(index, typeof(SoundPauseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundPauseListener(System.Collections.Generic.List<ISoundPauseListener> newValue) {
        var index = SoundComponentsLookup.SoundPauseListener;
        var component = (SoundPauseListenerComponent)CreateComponent(index, typeof(SoundPauseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPauseListener() {
        RemoveComponent(SoundComponentsLookup.SoundPauseListener);
    }

    /// <summary>
    /// Duplicate registrations are kept, so a listener added twice is stored twice in this list.
    /// </summary>
    public void AddSoundPauseListener(ISoundPauseListener value) {
        var listeners = hasSoundPauseListener
            ? soundPauseListener.value
            : new System.Collections.Generic.List<ISoundPauseListener>();
        listeners.Add(value);
        ReplaceSoundPauseListener(listeners);
    }

    /// <summary>
    /// Example: with list [p, q] and removeComponentWhenEmpty false, removing both leaves an empty
    /// list still attached.
    /// </summary>
    public void RemoveSoundPauseListener(ISoundPauseListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundPauseListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundPauseListener();
        } else {
            ReplaceSoundPauseListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for removal of the pause marker.
    /// </summary>
    public SoundPauseRemovedListenerComponent soundPauseRemovedListener { get { return (SoundPauseRemovedListenerComponent)GetComponent(SoundComponentsLookup.SoundPauseRemovedListener); } }
    public bool hasSoundPauseRemovedListener { get { return HasComponent(SoundComponentsLookup.SoundPauseRemovedListener); } }

    public void AddSoundPauseRemovedListener(System.Collections.Generic.List<ISoundPauseRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundPauseRemovedListener;
        var component = (SoundPauseRemovedListenerComponent)CreateComponent(index, typeof(SoundPauseRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundPauseRemovedListener(System.Collections.Generic.List<ISoundPauseRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundPauseRemovedListener;
        var component = (SoundPauseRemovedListenerComponent)CreateComponent(index, typeof(SoundPauseRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPauseRemovedListener() {
        RemoveComponent(SoundComponentsLookup.SoundPauseRemovedListener);
    }

    /// <summary>
    /// The new or existing list is passed to Replace, which adds the component when the slot was
    /// empty.
    /// </summary>
    public void AddSoundPauseRemovedListener(ISoundPauseRemovedListener value) {
        var listeners = hasSoundPauseRemovedListener
            ? soundPauseRemovedListener.value
            : new System.Collections.Generic.List<ISoundPauseRemovedListener>();
        listeners.Add(value);
        ReplaceSoundPauseRemovedListener(listeners);
    }

    /// <summary>
    /// Reading soundPauseRemovedListener first means this fails on an entity that has no such
    /// component.
    /// </summary>
    public void RemoveSoundPauseRemovedListener(ISoundPauseRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundPauseRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundPauseRemovedListener();
        } else {
            ReplaceSoundPauseRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Holds a float pitch. Values are stored without clamping.
    /// </summary>
    public SoundPitchComponent soundPitch { get { return (SoundPitchComponent)GetComponent(SoundComponentsLookup.SoundPitch); } }
    public bool hasSoundPitch { get { return HasComponent(SoundComponentsLookup.SoundPitch); } }

    /// <summary>
    /// Fails if a pitch is already set; adjust it with ReplaceSoundPitch.
    /// </summary>
    public void AddSoundPitch(float newValue) {
        var index = SoundComponentsLookup.SoundPitch;
        var component = (SoundPitchComponent)CreateComponent(index, typeof(SoundPitchComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each change raises a replace event on the Pitch index even when the new value equals the old
    /// one.
    /// </summary>
    public void ReplaceSoundPitch(float newValue) {
        var index = SoundComponentsLookup.SoundPitch;
        var component = (SoundPitchComponent)CreateComponent(index, typeof(SoundPitchComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPitch() {
        RemoveComponent(SoundComponentsLookup.SoundPitch);
    }

    /// <summary>
    /// Listeners for pitch changes. The list is kept by reference.
    /// </summary>
    public SoundPitchListenerComponent soundPitchListener { get { return (SoundPitchListenerComponent)GetComponent(SoundComponentsLookup.SoundPitchListener); } }
    public bool hasSoundPitchListener { get { return HasComponent(SoundComponentsLookup.SoundPitchListener); } }

    public void AddSoundPitchListener(System.Collections.Generic.List<ISoundPitchListener> newValue) {
        var index = SoundComponentsLookup.SoundPitchListener;
        var component = (SoundPitchListenerComponent)CreateComponent(index, typeof(SoundPitchListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundPitchListener(System.Collections.Generic.List<ISoundPitchListener> newValue) {
        var index = SoundComponentsLookup.SoundPitchListener;
        var component = (SoundPitchListenerComponent)CreateComponent(index, typeof(SoundPitchListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPitchListener() {
        RemoveComponent(SoundComponentsLookup.SoundPitchListener);
    }

    /// <summary>
    /// Extends or creates the list and then re-attaches it, so the listener component exists after
    /// the first call.
    /// </summary>
    public void AddSoundPitchListener(ISoundPitchListener value) {
        var listeners = hasSoundPitchListener
            ? soundPitchListener.value
            : new System.Collections.Generic.List<ISoundPitchListener>();
        listeners.Add(value);
        ReplaceSoundPitchListener(listeners);
    }

    /// <summary>
    /// If the list reaches zero entries and the flag is true, the component is removed rather than
    /// kept empty.
    /// </summary>
    public void RemoveSoundPitchListener(ISoundPitchListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundPitchListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundPitchListener();
        } else {
            ReplaceSoundPitchListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the SoundPlay marker.
    /// </summary>
    static readonly SoundPlayComponent soundPlayComponent = new SoundPlayComponent();

    /// <summary>
    /// Setting true attaches the SoundPlay marker once; setting it again before removal does
    /// nothing.
    /// </summary>
    public bool isSoundPlay {
        get { return HasComponent(SoundComponentsLookup.SoundPlay); }
        set {
            if (value != isSoundPlay) {
                var index = SoundComponentsLookup.SoundPlay;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundPlayComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the SoundPlaying marker, separate from the SoundPlay one
    /// because each index has its own pool and static instance.
    /// </summary>
    static readonly SoundPlayingComponent soundPlayingComponent = new SoundPlayingComponent();

    /// <summary>
    /// Independent of isSoundPlay: each flag reads its own slot, and nothing here keeps the two
    /// consistent.
    /// </summary>
    public bool isSoundPlaying {
        get { return HasComponent(SoundComponentsLookup.SoundPlaying); }
        set {
            if (value != isSoundPlaying) {
                var index = SoundComponentsLookup.SoundPlaying;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundPlayingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listeners tied to the SoundPlay marker.
    /// </summary>
    public SoundPlayListenerComponent soundPlayListener { get { return (SoundPlayListenerComponent)GetComponent(SoundComponentsLookup.SoundPlayListener); } }
    public bool hasSoundPlayListener { get { return HasComponent(SoundComponentsLookup.SoundPlayListener); } }

    public void AddSoundPlayListener(System.Collections.Generic.List<ISoundPlayListener> newValue) {
        var index = SoundComponentsLookup.SoundPlayListener;
        var component = (SoundPlayListenerComponent)CreateComponent(index, typeof(SoundPlayListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundPlayListener(System.Collections.Generic.List<ISoundPlayListener> newValue) {
        var index = SoundComponentsLookup.SoundPlayListener;
        var component = (SoundPlayListenerComponent)CreateComponent(index, typeof(SoundPlayListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPlayListener() {
        RemoveComponent(SoundComponentsLookup.SoundPlayListener);
    }

    /// <summary>
    /// A listener is appended even if it is already present. The replace that follows raises an
    /// event on this index.
    /// </summary>
    public void AddSoundPlayListener(ISoundPlayListener value) {
        var listeners = hasSoundPlayListener
            ? soundPlayListener.value
            : new System.Collections.Generic.List<ISoundPlayListener>();
        listeners.Add(value);
        ReplaceSoundPlayListener(listeners);
    }

    /// <summary>
    /// Fails when no list component is attached. A missing listener leaves the list unchanged, and
    /// the component is then replaced, or removed if the list was already empty.
    /// </summary>
    public void RemoveSoundPlayListener(ISoundPlayListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundPlayListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundPlayListener();
        } else {
            ReplaceSoundPlayListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for position changes, stored by reference.
    /// </summary>
    public SoundPositionListenerComponent soundPositionListener { get { return (SoundPositionListenerComponent)GetComponent(SoundComponentsLookup.SoundPositionListener); } }
    public bool hasSoundPositionListener { get { return HasComponent(SoundComponentsLookup.SoundPositionListener); } }

    public void AddSoundPositionListener(System.Collections.Generic.List<ISoundPositionListener> newValue) {
        var index = SoundComponentsLookup.SoundPositionListener;
        var component = (SoundPositionListenerComponent)CreateComponent(index, typeof(SoundPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundPositionListener(System.Collections.Generic.List<ISoundPositionListener> newValue) {
        var index = SoundComponentsLookup.SoundPositionListener;
        var component = (SoundPositionListenerComponent)CreateComponent(index, typeof(SoundPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundPositionListener() {
        RemoveComponent(SoundComponentsLookup.SoundPositionListener);
    }

    /// <summary>
    /// The first call creates the list; later calls reuse it and re-attach it through Replace.
    /// </summary>
    public void AddSoundPositionListener(ISoundPositionListener value) {
        var listeners = hasSoundPositionListener
            ? soundPositionListener.value
            : new System.Collections.Generic.List<ISoundPositionListener>();
        listeners.Add(value);
        ReplaceSoundPositionListener(listeners);
    }

    /// <summary>
    /// Emptying the list with the default flag removes the component, so a later registration
    /// builds a new list.
    /// </summary>
    public void RemoveSoundPositionListener(ISoundPositionListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundPositionListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundPositionListener();
        } else {
            ReplaceSoundPositionListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the SoundStop marker.
    /// </summary>
    static readonly SoundStopComponent soundStopComponent = new SoundStopComponent();

    /// <summary>
    /// Attaching or removing the SoundStop marker depends only on whether the slot already matches
    /// the requested value.
    /// </summary>
    public bool isSoundStop {
        get { return HasComponent(SoundComponentsLookup.SoundStop); }
        set {
            if (value != isSoundStop) {
                var index = SoundComponentsLookup.SoundStop;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundStopComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listeners tied to the SoundStop marker.
    /// </summary>
    public SoundStopListenerComponent soundStopListener { get { return (SoundStopListenerComponent)GetComponent(SoundComponentsLookup.SoundStopListener); } }
    public bool hasSoundStopListener { get { return HasComponent(SoundComponentsLookup.SoundStopListener); } }

    public void AddSoundStopListener(System.Collections.Generic.List<ISoundStopListener> newValue) {
        var index = SoundComponentsLookup.SoundStopListener;
        var component = (SoundStopListenerComponent)CreateComponent(index, typeof(SoundStopListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundStopListener(System.Collections.Generic.List<ISoundStopListener> newValue) {
        var index = SoundComponentsLookup.SoundStopListener;
        var component = (SoundStopListenerComponent)CreateComponent(index, typeof(SoundStopListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundStopListener() {
        RemoveComponent(SoundComponentsLookup.SoundStopListener);
    }

    /// <summary>
    /// In-place append followed by Replace, so observers of this index are notified of the change.
    /// </summary>
    public void AddSoundStopListener(ISoundStopListener value) {
        var listeners = hasSoundStopListener
            ? soundStopListener.value
            : new System.Collections.Generic.List<ISoundStopListener>();
        listeners.Add(value);
        ReplaceSoundStopListener(listeners);
    }

    /// <summary>
    /// Reads the component before removing, so calling this with no listener component attached
    /// fails before any list change.
    /// </summary>
    public void RemoveSoundStopListener(ISoundStopListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundStopListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundStopListener();
        } else {
            ReplaceSoundStopListener(listeners);
        }
    }

    /// <summary>
    /// Holds a reference to another SoundEntity. Nothing here checks that it differs from this
    /// entity or is still alive.
    /// </summary>
    public SoundTargetComponent soundTarget { get { return (SoundTargetComponent)GetComponent(SoundComponentsLookup.SoundTarget); } }
    public bool hasSoundTarget { get { return HasComponent(SoundComponentsLookup.SoundTarget); } }

    /// <summary>
    /// Rejected when a target is already set; retarget with ReplaceSoundTarget.
    /// </summary>
    public void AddSoundTarget(SoundEntity newValue) {
        var index = SoundComponentsLookup.SoundTarget;
        var component = (SoundTargetComponent)CreateComponent(index, typeof(SoundTargetComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the reference changes. The previous target entity is not touched beyond losing this
    /// link.
    /// </summary>
    public void ReplaceSoundTarget(SoundEntity newValue) {
        var index = SoundComponentsLookup.SoundTarget;
        var component = (SoundTargetComponent)CreateComponent(index, typeof(SoundTargetComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundTarget() {
        RemoveComponent(SoundComponentsLookup.SoundTarget);
    }

    /// <summary>
    /// Holds a SoundEntity in the field group rather than value, so readers use
    /// soundTargetGroup.group.
    /// </summary>
    public SoundTargetGroupComponent soundTargetGroup { get { return (SoundTargetGroupComponent)GetComponent(SoundComponentsLookup.SoundTargetGroup); } }
    public bool hasSoundTargetGroup { get { return HasComponent(SoundComponentsLookup.SoundTargetGroup); } }

    /// <summary>
    /// Writes group before attaching, so a recycled instance cannot expose an older group
    /// reference.
    /// </summary>
    public void AddSoundTargetGroup(SoundEntity newGroup) {
        var index = SoundComponentsLookup.SoundTargetGroup;
        var component = (SoundTargetGroupComponent)CreateComponent(index, typeof(SoundTargetGroupComponent));
        component.group = newGroup;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the group reference through a fresh or pooled instance and raises a replace event.
    /// </summary>
    public void ReplaceSoundTargetGroup(SoundEntity newGroup) {
        var index = SoundComponentsLookup.SoundTargetGroup;
        var component = (SoundTargetGroupComponent)CreateComponent(index, typeof(SoundTargetGroupComponent));
        component.group = newGroup;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundTargetGroup() {
        RemoveComponent(SoundComponentsLookup.SoundTargetGroup);
    }

    /// <summary>
    /// Listeners for time-remaining changes, stored by reference.
    /// </summary>
    public SoundTimeRemainingListenerComponent soundTimeRemainingListener { get { return (SoundTimeRemainingListenerComponent)GetComponent(SoundComponentsLookup.SoundTimeRemainingListener); } }
    public bool hasSoundTimeRemainingListener { get { return HasComponent(SoundComponentsLookup.SoundTimeRemainingListener); } }

    public void AddSoundTimeRemainingListener(System.Collections.Generic.List<ISoundTimeRemainingListener> newValue) {
        var index = SoundComponentsLookup.SoundTimeRemainingListener;
        var component = (SoundTimeRemainingListenerComponent)CreateComponent(index, typeof(SoundTimeRemainingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundTimeRemainingListener(System.Collections.Generic.List<ISoundTimeRemainingListener> newValue) {
        var index = SoundComponentsLookup.SoundTimeRemainingListener;
        var component = (SoundTimeRemainingListenerComponent)CreateComponent(index, typeof(SoundTimeRemainingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundTimeRemainingListener() {
        RemoveComponent(SoundComponentsLookup.SoundTimeRemainingListener);
    }

    /// <summary>
    /// Appends to an existing list or a new one and then re-attaches it through Replace.
    /// </summary>
    public void AddSoundTimeRemainingListener(ISoundTimeRemainingListener value) {
        var listeners = hasSoundTimeRemainingListener
            ? soundTimeRemainingListener.value
            : new System.Collections.Generic.List<ISoundTimeRemainingListener>();
        listeners.Add(value);
        ReplaceSoundTimeRemainingListener(listeners);
    }

    /// <summary>
    /// Needs the component present. Example: with list [t] and the default flag, removing t clears
    /// the slot entirely.
    /// </summary>
    public void RemoveSoundTimeRemainingListener(ISoundTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundTimeRemainingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundTimeRemainingListener();
        } else {
            ReplaceSoundTimeRemainingListener(listeners);
        }
    }

    /// <summary>
    /// Listeners tied to removal of the time-remaining component.
    /// </summary>
    public SoundTimeRemainingRemovedListenerComponent soundTimeRemainingRemovedListener { get { return (SoundTimeRemainingRemovedListenerComponent)GetComponent(SoundComponentsLookup.SoundTimeRemainingRemovedListener); } }
    public bool hasSoundTimeRemainingRemovedListener { get { return HasComponent(SoundComponentsLookup.SoundTimeRemainingRemovedListener); } }

    public void AddSoundTimeRemainingRemovedListener(System.Collections.Generic.List<ISoundTimeRemainingRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundTimeRemainingRemovedListener;
        var component = (SoundTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(SoundTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundTimeRemainingRemovedListener(System.Collections.Generic.List<ISoundTimeRemainingRemovedListener> newValue) {
        var index = SoundComponentsLookup.SoundTimeRemainingRemovedListener;
        var component = (SoundTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(SoundTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundTimeRemainingRemovedListener() {
        RemoveComponent(SoundComponentsLookup.SoundTimeRemainingRemovedListener);
    }

    /// <summary>
    /// The list is created only on first use; later calls extend the same list object.
    /// </summary>
    public void AddSoundTimeRemainingRemovedListener(ISoundTimeRemainingRemovedListener value) {
        var listeners = hasSoundTimeRemainingRemovedListener
            ? soundTimeRemainingRemovedListener.value
            : new System.Collections.Generic.List<ISoundTimeRemainingRemovedListener>();
        listeners.Add(value);
        ReplaceSoundTimeRemainingRemovedListener(listeners);
    }

    /// <summary>
    /// With removeComponentWhenEmpty false, an emptied list stays attached and
    /// hasSoundTimeRemainingRemovedListener remains true.
    /// </summary>
    public void RemoveSoundTimeRemainingRemovedListener(ISoundTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundTimeRemainingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundTimeRemainingRemovedListener();
        } else {
            ReplaceSoundTimeRemainingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the SoundVolumeChanger marker.
    /// </summary>
    static readonly SoundVolumeChangerComponent soundVolumeChangerComponent = new SoundVolumeChangerComponent();

    /// <summary>
    /// Presence of the SoundVolumeChanger marker is the flag; writes that match the current state
    /// are ignored.
    /// </summary>
    public bool isSoundVolumeChanger {
        get { return HasComponent(SoundComponentsLookup.SoundVolumeChanger); }
        set {
            if (value != isSoundVolumeChanger) {
                var index = SoundComponentsLookup.SoundVolumeChanger;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : soundVolumeChangerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a float volume. Nothing here clamps it to any range.
    /// </summary>
    public SoundVolumeComponent soundVolume { get { return (SoundVolumeComponent)GetComponent(SoundComponentsLookup.SoundVolume); } }
    public bool hasSoundVolume { get { return HasComponent(SoundComponentsLookup.SoundVolume); } }

    /// <summary>
    /// Fails if a volume is already attached; later changes go through ReplaceSoundVolume.
    /// </summary>
    public void AddSoundVolume(float newValue) {
        var index = SoundComponentsLookup.SoundVolume;
        var component = (SoundVolumeComponent)CreateComponent(index, typeof(SoundVolumeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every replace raises an event on the Volume index, so volume listeners hear about a change
    /// even when the value is the same.
    /// </summary>
    public void ReplaceSoundVolume(float newValue) {
        var index = SoundComponentsLookup.SoundVolume;
        var component = (SoundVolumeComponent)CreateComponent(index, typeof(SoundVolumeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundVolume() {
        RemoveComponent(SoundComponentsLookup.SoundVolume);
    }

    /// <summary>
    /// Listener list for volume changes, shared with the caller by reference.
    /// </summary>
    public SoundVolumeListenerComponent soundVolumeListener { get { return (SoundVolumeListenerComponent)GetComponent(SoundComponentsLookup.SoundVolumeListener); } }
    public bool hasSoundVolumeListener { get { return HasComponent(SoundComponentsLookup.SoundVolumeListener); } }

    public void AddSoundVolumeListener(System.Collections.Generic.List<ISoundVolumeListener> newValue) {
        var index = SoundComponentsLookup.SoundVolumeListener;
        var component = (SoundVolumeListenerComponent)CreateComponent(index, typeof(SoundVolumeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundVolumeListener(System.Collections.Generic.List<ISoundVolumeListener> newValue) {
        var index = SoundComponentsLookup.SoundVolumeListener;
        var component = (SoundVolumeListenerComponent)CreateComponent(index, typeof(SoundVolumeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundVolumeListener() {
        RemoveComponent(SoundComponentsLookup.SoundVolumeListener);
    }

    /// <summary>
    /// Adds to the existing list or a new one. Duplicates are kept, so one listener can be stored
    /// twice.
    /// </summary>
    public void AddSoundVolumeListener(ISoundVolumeListener value) {
        var listeners = hasSoundVolumeListener
            ? soundVolumeListener.value
            : new System.Collections.Generic.List<ISoundVolumeListener>();
        listeners.Add(value);
        ReplaceSoundVolumeListener(listeners);
    }

    /// <summary>
    /// Fails without the component. Only the first occurrence of the listener is removed from the
    /// list.
    /// </summary>
    public void RemoveSoundVolumeListener(ISoundVolumeListener value, bool removeComponentWhenEmpty = true) {
        var listeners = soundVolumeListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSoundVolumeListener();
        } else {
            ReplaceSoundVolumeListener(listeners);
        }
    }

    /// <summary>
    /// Holds a float time value. Reading it without the component fails in the base entity.
    /// </summary>
    public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(SoundComponentsLookup.TimeRemaining); } }
    public bool hasTimeRemaining { get { return HasComponent(SoundComponentsLookup.TimeRemaining); } }

    /// <summary>
    /// Fails if a time value is already attached. Code that updates it often uses
    /// ReplaceTimeRemaining, which recycles instances through the pool.
    /// </summary>
    public void AddTimeRemaining(float newValue) {
        var index = SoundComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the value keeps the slot filled, so observers see a replace rather than a remove
    /// and an add.
    /// </summary>
    public void ReplaceTimeRemaining(float newValue) {
        var index = SoundComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeRemaining() {
        RemoveComponent(SoundComponentsLookup.TimeRemaining);
    }

    /// <summary>
    /// Holds an IView reference. The view object itself is not created or destroyed by these
    /// methods.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(SoundComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(SoundComponentsLookup.View); } }

    /// <summary>
    /// Attaches the view reference and fails if one is already present.
    /// </summary>
    public void AddView(IView newValue) {
        var index = SoundComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing changes only which view is referenced; the old view object is left as it was.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = SoundComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot only. Whatever the old IView object holds is not released here.
    /// </summary>
    public void RemoveView() {
        RemoveComponent(SoundComponentsLookup.View);
    }

    /// <summary>
    /// Shared fallback instance for the VoiceCop marker while its pool is empty.
    /// </summary>
    static readonly VoiceCopComponent voiceCopComponent = new VoiceCopComponent();

    /// <summary>
    /// The flag reads the VoiceCop slot. As with the other markers, writing the current value is a
    /// no-op and writing the opposite value attaches or removes the component.
    /// </summary>
    public bool isVoiceCop {
        get { return HasComponent(SoundComponentsLookup.VoiceCop); }
        set {
            if (value != isVoiceCop) {
                var index = SoundComponentsLookup.VoiceCop;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : voiceCopComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
