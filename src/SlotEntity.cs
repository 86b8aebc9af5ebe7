/// <summary>
/// Stores a slot's data as components on an Entitas entity and gives typed accessors for each kind:
/// a read property and a has-check for data components, Add/Replace/Remove methods that fill and
/// attach them, bool properties for flag components, and list helpers for listener components.
/// Every accessor maps its kind to an index from SlotComponentsLookup and goes through the entity's
/// GetComponent, HasComponent, AddComponent, ReplaceComponent or RemoveComponent. Data components
/// come from CreateComponent and are filled before they are attached. Flag setters reuse a pooled
/// instance or fall back to a shared static one. Listener helpers keep one list per listener kind
/// and re-attach it through Replace after each change.
/// </summary>
public sealed class SlotEntity : Entitas.Entity, IDestroyableEntity, IParentableEntity, IViewableEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, INewEntity, IParentEntity, IReplacedEntity, ISelectedEntity, IViewEntity {

    /// <summary>
    /// Holds one shared instance per flag kind, used whenever that flag's component pool is empty.
    /// The same object can then sit on many entities at once, so these flag components must not
    /// carry per-entity state.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    static readonly LaunchedComponent launchedComponent = new LaunchedComponent();
    static readonly NewComponent newComponent = new NewComponent();
    static readonly ReplacedComponent replacedComponent = new ReplacedComponent();
    static readonly SelectedComponent selectedComponent = new SelectedComponent();
    

    /// <summary>
    /// Casts whatever is stored at the AnyLaunchedListener index. Check hasAnyLaunchedListener
    /// first when presence is not known.
    /// </summary>
    public AnyLaunchedListenerComponent anyLaunchedListener { get { return (AnyLaunchedListenerComponent)GetComponent(SlotComponentsLookup.AnyLaunchedListener);}}
    public bool hasAnyLaunchedListener { get { return HasComponent(SlotComponentsLookup.AnyLaunchedListener); } }

    /// <summary>
    /// Attaches a new component around the caller's list. The reference is stored, not copied, so
    /// later edits to that list show through. Use Replace when the component may already be
    /// present.
    /// </summary>
    public void AddAnyLaunchedListener(System.Collections.Generic.List<IAnyLaunchedListener> newValue) {
        var index = SlotComponentsLookup.AnyLaunchedListener;
        var component = (AnyLaunchedListenerComponent)CreateComponent(index, typeof(AnyLaunchedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Wraps the list in a freshly created component and swaps it in at the same index. The
    /// single-listener helpers below rely on this to attach the first listener and also to update
    /// later ones.
    /// </summary>
    public void ReplaceAnyLaunchedListener(System.Collections.Generic.List<IAnyLaunchedListener> newValue) {
        var index = SlotComponentsLookup.AnyLaunchedListener;
        var component = (AnyLaunchedListenerComponent)CreateComponent(index, typeof(AnyLaunchedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLaunchedListener() {
        RemoveComponent(SlotComponentsLookup.AnyLaunchedListener);
    }

    /// <summary>
    /// Appends in place to the existing list, or to a new list when no component exists, then
    /// re-attaches through Replace, so one call covers both first and later listeners. Nothing
    /// checks for duplicates, so adding the same listener twice stores it twice. Example: with [a]
    /// present, adding b gives [a, b] in the same list object.
    /// </summary>
    public void AddAnyLaunchedListener(IAnyLaunchedListener value) {
        var list = hasAnyLaunchedListener ? anyLaunchedListener.value : new System.Collections.Generic.List<IAnyLaunchedListener>();
        list.Add(value);
        ReplaceAnyLaunchedListener(list);
    }

    /// <summary>
    /// Expects the component to be present, because the list is read from it directly. List.Remove
    /// drops only the first match. Example: [a, b] minus a leaves [b] and re-attaches. Then minus b
    /// leaves [], and with the default flag the component is removed. Passing false keeps the
    /// component with an empty list.
    /// </summary>
    public void RemoveAnyLaunchedListener(IAnyLaunchedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyLaunchedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyLaunchedListener();
        } else {
            ReplaceAnyLaunchedListener(list);
        }
    }

    /// <summary>
    /// Works like the launched-listener accessors above, but for IAnySlotListener entries at their
    /// own lookup index.
    /// </summary>
    public AnySlotListenerComponent anySlotListener { get { return (AnySlotListenerComponent)GetComponent(SlotComponentsLookup.AnySlotListener);}}
    public bool hasAnySlotListener { get { return HasComponent(SlotComponentsLookup.AnySlotListener); } }

    /// <summary>
    /// Stores the given list reference as is. Changing that list afterwards changes the attached
    /// component's contents without a Replace.
    /// </summary>
    public void AddAnySlotListener(System.Collections.Generic.List<IAnySlotListener> newValue) {
        var index = SlotComponentsLookup.AnySlotListener;
        var component = (AnySlotListenerComponent)CreateComponent(index, typeof(AnySlotListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnySlotListener(System.Collections.Generic.List<IAnySlotListener> newValue) {
        var index = SlotComponentsLookup.AnySlotListener;
        var component = (AnySlotListenerComponent)CreateComponent(index, typeof(AnySlotListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySlotListener() {
        RemoveComponent(SlotComponentsLookup.AnySlotListener);
    }

    /// <summary>
    /// Reuses the current list when one exists. Example: with no component, adding x creates [x]
    /// and attaches it through ReplaceAnySlotListener.
    /// </summary>
    public void AddAnySlotListener(IAnySlotListener value) {
        var list = hasAnySlotListener ? anySlotListener.value : new System.Collections.Generic.List<IAnySlotListener>();
        list.Add(value);
        ReplaceAnySlotListener(list);
    }

    /// <summary>
    /// Removing a listener that is not in the list leaves the count unchanged. The list is still
    /// re-attached through Replace unless it ended up empty with the flag left at true.
    /// </summary>
    public void RemoveAnySlotListener(IAnySlotListener value, bool removeComponentWhenEmpty = true) {
        var list = anySlotListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnySlotListener();
        } else {
            ReplaceAnySlotListener(list);
        }
    }

    /// <summary>
    /// Listener storage for IAnySlotRemovedListener. It follows the same add, replace and
    /// remove-on-empty pattern as the other listener kinds.
    /// </summary>
    public AnySlotRemovedListenerComponent anySlotRemovedListener { get { return (AnySlotRemovedListenerComponent)GetComponent(SlotComponentsLookup.AnySlotRemovedListener);}}
    public bool hasAnySlotRemovedListener { get { return HasComponent(SlotComponentsLookup.AnySlotRemovedListener); } }

    public void AddAnySlotRemovedListener(System.Collections.Generic.List<IAnySlotRemovedListener> newValue) {
        var index = SlotComponentsLookup.AnySlotRemovedListener;
        var component = (AnySlotRemovedListenerComponent)CreateComponent(index, typeof(AnySlotRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnySlotRemovedListener(System.Collections.Generic.List<IAnySlotRemovedListener> newValue) {
        var index = SlotComponentsLookup.AnySlotRemovedListener;
        var component = (AnySlotRemovedListenerComponent)CreateComponent(index, typeof(AnySlotRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySlotRemovedListener() {
        RemoveComponent(SlotComponentsLookup.AnySlotRemovedListener);
    }

    /// <summary>
    /// The list is edited in place before the Replace, so the old component and the new one point
    /// to the same list object.
    /// </summary>
    public void AddAnySlotRemovedListener(IAnySlotRemovedListener value) {
        var list = hasAnySlotRemovedListener ? anySlotRemovedListener.value : new System.Collections.Generic.List<IAnySlotRemovedListener>();
        list.Add(value);
        ReplaceAnySlotRemovedListener(list);
    }

    /// <summary>
    /// When the list becomes empty and removeComponentWhenEmpty is true, the whole component is
    /// detached, so hasAnySlotRemovedListener turns false. Otherwise the component is re-attached
    /// with the reduced list.
    /// </summary>
    public void RemoveAnySlotRemovedListener(IAnySlotRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anySlotRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnySlotRemovedListener();
        } else {
            ReplaceAnySlotRemovedListener(list);
        }
    }

    public AssetComponent asset { get { return (AssetComponent)GetComponent(SlotComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(SlotComponentsLookup.Asset); } }

    /// <summary>
    /// Writes the name into a component from CreateComponent before AddComponent, so it is complete
    /// at the moment it is attached.
    /// </summary>
    public void AddAsset(string newName) {
        var index = SlotComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component with the given name rather than editing the attached one. This gives
    /// a fresh instance at the Asset index.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = SlotComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(SlotComponentsLookup.Asset);
    }

    /// <summary>
    /// The flag's value is simply whether an AssetLoaded component is present. The setter acts only
    /// on a real change, so setting true twice adds once, and setting false when absent removes
    /// nothing.
    /// </summary>
    public bool isAssetLoaded {
        get { return HasComponent(SlotComponentsLookup.AssetLoaded); }
        set {
            if (value != isAssetLoaded) {
                var index = SlotComponentsLookup.AssetLoaded;
                if (value) {
                    // Takes a pooled instance when the pool has one, else the shared static
                    // instance. No CreateComponent call is made, since nothing is filled in.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : assetLoadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public CharacterDanceComponent characterDance { get { return (CharacterDanceComponent)GetComponent(SlotComponentsLookup.CharacterDance); } }
    public bool hasCharacterDance { get { return HasComponent(SlotComponentsLookup.CharacterDance); } }

    /// <summary>
    /// The delay is stored on the component before it is attached. ReplaceCharacterDance rebuilds
    /// the component with a new delay instead of editing the old one.
    /// </summary>
    public void AddCharacterDance(float newDelay) {
        var index = SlotComponentsLookup.CharacterDance;
        var component = (CharacterDanceComponent)CreateComponent(index, typeof(CharacterDanceComponent));
        component.delay = newDelay;
        AddComponent(index, component);
    }

    public void ReplaceCharacterDance(float newDelay) {
        var index = SlotComponentsLookup.CharacterDance;
        var component = (CharacterDanceComponent)CreateComponent(index, typeof(CharacterDanceComponent));
        component.delay = newDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveCharacterDance() {
        RemoveComponent(SlotComponentsLookup.CharacterDance);
    }

    public CharacterDanceRemovedListenerComponent characterDanceRemovedListener { get { return (CharacterDanceRemovedListenerComponent)GetComponent(SlotComponentsLookup.CharacterDanceRemovedListener);}}
    public bool hasCharacterDanceRemovedListener { get { return HasComponent(SlotComponentsLookup.CharacterDanceRemovedListener); } }

    /// <summary>
    /// Listener storage for ICharacterDanceRemovedListener, kept at its own lookup index.
    /// </summary>
    public void AddCharacterDanceRemovedListener(System.Collections.Generic.List<ICharacterDanceRemovedListener> newValue) {
        var index = SlotComponentsLookup.CharacterDanceRemovedListener;
        var component = (CharacterDanceRemovedListenerComponent)CreateComponent(index, typeof(CharacterDanceRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCharacterDanceRemovedListener(System.Collections.Generic.List<ICharacterDanceRemovedListener> newValue) {
        var index = SlotComponentsLookup.CharacterDanceRemovedListener;
        var component = (CharacterDanceRemovedListenerComponent)CreateComponent(index, typeof(CharacterDanceRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCharacterDanceRemovedListener() {
        RemoveComponent(SlotComponentsLookup.CharacterDanceRemovedListener);
    }

    /// <summary>
    /// Creates the list on first use, otherwise extends the stored one. Replace then attaches it in
    /// either case.
    /// </summary>
    public void AddCharacterDanceRemovedListener(ICharacterDanceRemovedListener value) {
        var list = hasCharacterDanceRemovedListener ? characterDanceRemovedListener.value : new System.Collections.Generic.List<ICharacterDanceRemovedListener>();
        list.Add(value);
        ReplaceCharacterDanceRemovedListener(list);
    }

    /// <summary>
    /// Needs the component present, since its list is read without a has-check. Example: [a, a]
    /// minus a gives [a], so the component stays.
    /// </summary>
    public void RemoveCharacterDanceRemovedListener(ICharacterDanceRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = characterDanceRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveCharacterDanceRemovedListener();
        } else {
            ReplaceCharacterDanceRemovedListener(list);
        }
    }

    /// <summary>
    /// Presence of the Destroyed component is the flag. Toggling true to false detaches it through
    /// RemoveComponent. The same value twice is ignored by the change check.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(SlotComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = SlotComponentsLookup.Destroyed;
                if (value) {
                    // Any pooled Destroyed instance is preferred. The static destroyedComponent
                    // serves only when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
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
    /// Flag for Launched. It uses the same change-guarded add/remove as the other flags, so
    /// redundant sets cost nothing.
    /// </summary>
    public bool isLaunched {
        get { return HasComponent(SlotComponentsLookup.Launched); }
        set {
            if (value != isLaunched) {
                var index = SlotComponentsLookup.Launched;
                if (value) {
                    // A pooled instance is popped first. Otherwise the shared launchedComponent is
                    // attached, the same object for every entity that needs one at that moment.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : launchedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for New. Setting it false on an entity without the component is a no-op because of the
    /// change check.
    /// </summary>
    public bool isNew {
        get { return HasComponent(SlotComponentsLookup.New); }
        set {
            if (value != isNew) {
                var index = SlotComponentsLookup.New;
                if (value) {
                    // Falls back to the static newComponent when the pool at the New index is
                    // empty.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : newComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public ParentComponent parent { get { return (ParentComponent)GetComponent(SlotComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(SlotComponentsLookup.Parent); } }

    /// <summary>
    /// Stores the transform and the worldPositionStays bool together. Changing either one means
    /// calling ReplaceParent with both values, because the component is rebuilt rather than edited.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = SlotComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: to keep the same transform but flip the bool, pass parent.value with the new bool,
    /// since both fields are overwritten.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = SlotComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(SlotComponentsLookup.Parent);
    }

    /// <summary>
    /// Flag for Replaced. The setter checks the current state before it adds or removes anything.
    /// </summary>
    public bool isReplaced {
        get { return HasComponent(SlotComponentsLookup.Replaced); }
        set {
            if (value != isReplaced) {
                var index = SlotComponentsLookup.Replaced;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : replacedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for Selected. True attaches a pooled or shared component, false detaches it, and an
    /// unchanged value does nothing.
    /// </summary>
    public bool isSelected {
        get { return HasComponent(SlotComponentsLookup.Selected); }
        set {
            if (value != isSelected) {
                var index = SlotComponentsLookup.Selected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : selectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public SlotAnySelectedListenerComponent slotAnySelectedListener { get { return (SlotAnySelectedListenerComponent)GetComponent(SlotComponentsLookup.SlotAnySelectedListener);}}
    public bool hasSlotAnySelectedListener { get { return HasComponent(SlotComponentsLookup.SlotAnySelectedListener); } }

    /// <summary>
    /// Listener storage for ISlotAnySelectedListener, attached once with a caller-supplied list.
    /// </summary>
    public void AddSlotAnySelectedListener(System.Collections.Generic.List<ISlotAnySelectedListener> newValue) {
        var index = SlotComponentsLookup.SlotAnySelectedListener;
        var component = (SlotAnySelectedListenerComponent)CreateComponent(index, typeof(SlotAnySelectedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotAnySelectedListener(System.Collections.Generic.List<ISlotAnySelectedListener> newValue) {
        var index = SlotComponentsLookup.SlotAnySelectedListener;
        var component = (SlotAnySelectedListenerComponent)CreateComponent(index, typeof(SlotAnySelectedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotAnySelectedListener() {
        RemoveComponent(SlotComponentsLookup.SlotAnySelectedListener);
    }

    /// <summary>
    /// Adds to the existing or new list, then re-attaches through ReplaceSlotAnySelectedListener.
    /// </summary>
    public void AddSlotAnySelectedListener(ISlotAnySelectedListener value) {
        var list = hasSlotAnySelectedListener ? slotAnySelectedListener.value : new System.Collections.Generic.List<ISlotAnySelectedListener>();
        list.Add(value);
        ReplaceSlotAnySelectedListener(list);
    }

    /// <summary>
    /// Removes one occurrence. An empty result detaches the component unless
    /// removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveSlotAnySelectedListener(ISlotAnySelectedListener value, bool removeComponentWhenEmpty = true) {
        var list = slotAnySelectedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotAnySelectedListener();
        } else {
            ReplaceSlotAnySelectedListener(list);
        }
    }

    public SlotAnySelectedRemovedListenerComponent slotAnySelectedRemovedListener { get { return (SlotAnySelectedRemovedListenerComponent)GetComponent(SlotComponentsLookup.SlotAnySelectedRemovedListener);}}
    public bool hasSlotAnySelectedRemovedListener { get { return HasComponent(SlotComponentsLookup.SlotAnySelectedRemovedListener); } }

    /// <summary>
    /// Listener storage for ISlotAnySelectedRemovedListener. It follows the same list pattern as
    /// the other listener kinds.
    /// </summary>
    public void AddSlotAnySelectedRemovedListener(System.Collections.Generic.List<ISlotAnySelectedRemovedListener> newValue) {
        var index = SlotComponentsLookup.SlotAnySelectedRemovedListener;
        var component = (SlotAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(SlotAnySelectedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotAnySelectedRemovedListener(System.Collections.Generic.List<ISlotAnySelectedRemovedListener> newValue) {
        var index = SlotComponentsLookup.SlotAnySelectedRemovedListener;
        var component = (SlotAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(SlotAnySelectedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotAnySelectedRemovedListener() {
        RemoveComponent(SlotComponentsLookup.SlotAnySelectedRemovedListener);
    }

    /// <summary>
    /// Example: with no component, adding x creates [x]. Adding y then gives [x, y] in that same
    /// list.
    /// </summary>
    public void AddSlotAnySelectedRemovedListener(ISlotAnySelectedRemovedListener value) {
        var list = hasSlotAnySelectedRemovedListener ? slotAnySelectedRemovedListener.value : new System.Collections.Generic.List<ISlotAnySelectedRemovedListener>();
        list.Add(value);
        ReplaceSlotAnySelectedRemovedListener(list);
    }

    /// <summary>
    /// When the list empties and the flag is left at its default, hasSlotAnySelectedRemovedListener
    /// becomes false. With the flag false, the component stays with an empty list.
    /// </summary>
    public void RemoveSlotAnySelectedRemovedListener(ISlotAnySelectedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = slotAnySelectedRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotAnySelectedRemovedListener();
        } else {
            ReplaceSlotAnySelectedRemovedListener(list);
        }
    }

    public SlotComponent slot { get { return (SlotComponent)GetComponent(SlotComponentsLookup.Slot); } }
    public bool hasSlot { get { return HasComponent(SlotComponentsLookup.Slot); } }

    /// <summary>
    /// All three fields are written before the component is attached.
    /// </summary>
    public void AddSlot(int newIndex, SlotType newType, ShellSlot newSlot) {
        var index = SlotComponentsLookup.Slot;
        var component = (SlotComponent)CreateComponent(index, typeof(SlotComponent));
        component.index = newIndex;
        component.type = newType;
        component.slot = newSlot;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field is overwritten, so pass the current slot.index and slot.type when only the
    /// ShellSlot changes.
    /// </summary>
    public void ReplaceSlot(int newIndex, SlotType newType, ShellSlot newSlot) {
        var index = SlotComponentsLookup.Slot;
        var component = (SlotComponent)CreateComponent(index, typeof(SlotComponent));
        component.index = newIndex;
        component.type = newType;
        component.slot = newSlot;
        ReplaceComponent(index, component);
    }

    public void RemoveSlot() {
        RemoveComponent(SlotComponentsLookup.Slot);
    }

    public SlotDestroyedListenerComponent slotDestroyedListener { get { return (SlotDestroyedListenerComponent)GetComponent(SlotComponentsLookup.SlotDestroyedListener);}}
    public bool hasSlotDestroyedListener { get { return HasComponent(SlotComponentsLookup.SlotDestroyedListener); } }

    /// <summary>
    /// Listener storage for ISlotDestroyedListener at its own lookup index.
    /// </summary>
    public void AddSlotDestroyedListener(System.Collections.Generic.List<ISlotDestroyedListener> newValue) {
        var index = SlotComponentsLookup.SlotDestroyedListener;
        var component = (SlotDestroyedListenerComponent)CreateComponent(index, typeof(SlotDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotDestroyedListener(System.Collections.Generic.List<ISlotDestroyedListener> newValue) {
        var index = SlotComponentsLookup.SlotDestroyedListener;
        var component = (SlotDestroyedListenerComponent)CreateComponent(index, typeof(SlotDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotDestroyedListener() {
        RemoveComponent(SlotComponentsLookup.SlotDestroyedListener);
    }

    /// <summary>
    /// Reuses the stored list when present, so the same object is shared by the old and the new
    /// component.
    /// </summary>
    public void AddSlotDestroyedListener(ISlotDestroyedListener value) {
        var list = hasSlotDestroyedListener ? slotDestroyedListener.value : new System.Collections.Generic.List<ISlotDestroyedListener>();
        list.Add(value);
        ReplaceSlotDestroyedListener(list);
    }

    /// <summary>
    /// Reads the list straight from the component, so that component must exist. Example: [a] minus
    /// a gives [] and the component is removed by default.
    /// </summary>
    public void RemoveSlotDestroyedListener(ISlotDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var list = slotDestroyedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotDestroyedListener();
        } else {
            ReplaceSlotDestroyedListener(list);
        }
    }

    public SlotNewListenerComponent slotNewListener { get { return (SlotNewListenerComponent)GetComponent(SlotComponentsLookup.SlotNewListener);}}
    public bool hasSlotNewListener { get { return HasComponent(SlotComponentsLookup.SlotNewListener); } }

    /// <summary>
    /// Listener storage for ISlotNewListener. The given list is kept by reference.
    /// </summary>
    public void AddSlotNewListener(System.Collections.Generic.List<ISlotNewListener> newValue) {
        var index = SlotComponentsLookup.SlotNewListener;
        var component = (SlotNewListenerComponent)CreateComponent(index, typeof(SlotNewListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotNewListener(System.Collections.Generic.List<ISlotNewListener> newValue) {
        var index = SlotComponentsLookup.SlotNewListener;
        var component = (SlotNewListenerComponent)CreateComponent(index, typeof(SlotNewListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotNewListener() {
        RemoveComponent(SlotComponentsLookup.SlotNewListener);
    }

    /// <summary>
    /// Adds without a duplicate check, then re-attaches through Replace.
    /// </summary>
    public void AddSlotNewListener(ISlotNewListener value) {
        var list = hasSlotNewListener ? slotNewListener.value : new System.Collections.Generic.List<ISlotNewListener>();
        list.Add(value);
        ReplaceSlotNewListener(list);
    }

    /// <summary>
    /// List.Remove returns false for an absent listener, but the code ignores that and still
    /// re-attaches or removes based on the count.
    /// </summary>
    public void RemoveSlotNewListener(ISlotNewListener value, bool removeComponentWhenEmpty = true) {
        var list = slotNewListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotNewListener();
        } else {
            ReplaceSlotNewListener(list);
        }
    }

    public SlotNewRemovedListenerComponent slotNewRemovedListener { get { return (SlotNewRemovedListenerComponent)GetComponent(SlotComponentsLookup.SlotNewRemovedListener);}}
    public bool hasSlotNewRemovedListener { get { return HasComponent(SlotComponentsLookup.SlotNewRemovedListener); } }

    /// <summary>
    /// Listener storage for ISlotNewRemovedListener, following the shared pattern.
    /// </summary>
    public void AddSlotNewRemovedListener(System.Collections.Generic.List<ISlotNewRemovedListener> newValue) {
        var index = SlotComponentsLookup.SlotNewRemovedListener;
        var component = (SlotNewRemovedListenerComponent)CreateComponent(index, typeof(SlotNewRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotNewRemovedListener(System.Collections.Generic.List<ISlotNewRemovedListener> newValue) {
        var index = SlotComponentsLookup.SlotNewRemovedListener;
        var component = (SlotNewRemovedListenerComponent)CreateComponent(index, typeof(SlotNewRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotNewRemovedListener() {
        RemoveComponent(SlotComponentsLookup.SlotNewRemovedListener);
    }

    /// <summary>
    /// Example: with [a] present, adding a again gives [a, a], and both entries stay in the list.
    /// </summary>
    public void AddSlotNewRemovedListener(ISlotNewRemovedListener value) {
        var list = hasSlotNewRemovedListener ? slotNewRemovedListener.value : new System.Collections.Generic.List<ISlotNewRemovedListener>();
        list.Add(value);
        ReplaceSlotNewRemovedListener(list);
    }

    /// <summary>
    /// Each call removes one entry. Example: [a, a] needs two calls before the list is empty and
    /// the component is removed.
    /// </summary>
    public void RemoveSlotNewRemovedListener(ISlotNewRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = slotNewRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotNewRemovedListener();
        } else {
            ReplaceSlotNewRemovedListener(list);
        }
    }

    public SlotParentListenerComponent slotParentListener { get { return (SlotParentListenerComponent)GetComponent(SlotComponentsLookup.SlotParentListener);}}
    public bool hasSlotParentListener { get { return HasComponent(SlotComponentsLookup.SlotParentListener); } }

    /// <summary>
    /// Listener storage for ISlotParentListener at its own lookup index.
    /// </summary>
    public void AddSlotParentListener(System.Collections.Generic.List<ISlotParentListener> newValue) {
        var index = SlotComponentsLookup.SlotParentListener;
        var component = (SlotParentListenerComponent)CreateComponent(index, typeof(SlotParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSlotParentListener(System.Collections.Generic.List<ISlotParentListener> newValue) {
        var index = SlotComponentsLookup.SlotParentListener;
        var component = (SlotParentListenerComponent)CreateComponent(index, typeof(SlotParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotParentListener() {
        RemoveComponent(SlotComponentsLookup.SlotParentListener);
    }

    /// <summary>
    /// Creates the list when absent, appends, then re-attaches it in one Replace call.
    /// </summary>
    public void AddSlotParentListener(ISlotParentListener value) {
        var list = hasSlotParentListener ? slotParentListener.value : new System.Collections.Generic.List<ISlotParentListener>();
        list.Add(value);
        ReplaceSlotParentListener(list);
    }

    /// <summary>
    /// Detaches the component only when the list is empty and removeComponentWhenEmpty is true.
    /// Otherwise it re-attaches the shortened list.
    /// </summary>
    public void RemoveSlotParentListener(ISlotParentListener value, bool removeComponentWhenEmpty = true) {
        var list = slotParentListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSlotParentListener();
        } else {
            ReplaceSlotParentListener(list);
        }
    }

    public ViewComponent view { get { return (ViewComponent)GetComponent(SlotComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(SlotComponentsLookup.View); } }

    /// <summary>
    /// Stores the IView reference in a component from CreateComponent before attaching it.
    /// </summary>
    public void AddView(IView newValue) {
        var index = SlotComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component holding the given IView rather than editing the attached one.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = SlotComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the View component. After this, hasView is false.
    /// </summary>
    public void RemoveView() {
        RemoveComponent(SlotComponentsLookup.View);
    }
}
