/// <summary>
/// Gives an Entitas entity typed members for each component kind that proposal entities can carry,
/// each kind addressed by its slot index in ProposalComponentsLookup. Data components get a typed
/// getter, a has-check and Add, Replace and Remove methods that fill an instance obtained through
/// CreateComponent, so instances can be reused from the per-slot pool. Flag components appear as
/// bool properties that attach or detach a component, falling back to one static shared instance
/// when the pool for that slot is empty. Listener components hold lists of callbacks, and their
/// single-listener Add and Remove helpers edit that list in place and then go through Replace, so
/// the entity announces each change and can drop the component once the list empties.
/// </summary>
public sealed class ProposalEntity : Entitas.Entity, IIntegerDynamic, IDestroyableEntity, IParentableEntity, IViewableEntity, IActiveEntity, IActualIntegerEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IIntegerEntity, IIntegerDynamicChangeValueEntity, INewEntity, IParentEntity, IPersistedEntity, ITimeRemainingEntity, IViewEntity, Entitas.IEntity, Entitas.IAERC {

    /// <summary>
    /// One instance per flag kind, built once for the class and shared by every entity of this
    /// type; it is used only when the slot's pool is empty, so several entities can hold the same
    /// object at the same time.
    /// </summary>
    static readonly ActiveComponent activeComponent = new ActiveComponent();
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    static readonly NewComponent newComponent = new NewComponent();
    static readonly PersistedComponent persistedComponent = new PersistedComponent();
    /// <summary>
    /// Backs isPursuitStars further down; like the other shared flag instances it is never written
    /// to by this class, only attached and detached.
    /// </summary>
    static readonly PursuitStarsComponent pursuitStarsComponent = new PursuitStarsComponent();

    /// <summary>
    /// The flag's whole state is whether a component sits in the Active slot: the getter tests for
    /// it, setting true attaches one and setting false detaches it.
    /// </summary>
    public bool isActive {
        get { return HasComponent(ProposalComponentsLookup.Active); }
        set {
            // Makes repeated sets a no-op. Without it, setting true twice would call AddComponent
            // on an occupied slot and setting false twice would call RemoveComponent on an empty
            // one, and Entitas rejects both.
            if (value != isActive) {
                var index = ProposalComponentsLookup.Active;
                if (value) {
                    // Reuses an instance returned to this slot's pool by an earlier removal; for
                    // example with two pooled instances Pop hands out one and leaves one for the
                    // next entity that sets the flag.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activeComponent;

                    // Attaching raises the entity's component-added event, which is how groups and
                    // reactive systems see the flag become set.
                    AddComponent(index, component);
                } else {
                    // Entitas pushes the detached instance onto this slot's pool, which is why the
                    // pool can later hand back the shared static instance as well as any other.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever sits in the ActualInteger slot; call it only after hasActualInteger returns
    /// true.
    /// </summary>
    public ActualIntegerComponent actualInteger { get { return (ActualIntegerComponent)GetComponent(ProposalComponentsLookup.ActualInteger); } }
    public bool hasActualInteger { get { return HasComponent(ProposalComponentsLookup.ActualInteger); } }

    /// <summary>
    /// Requires the slot to be empty; when the value may already be present use
    /// ReplaceActualInteger, which works in both cases.
    /// </summary>
    public void AddActualInteger(int newValue) {
        var index = ProposalComponentsLookup.ActualInteger;
        // CreateComponent takes from the slot pool when it can, so the instance may still hold a
        // previous owner's value until the next line overwrites it.
        var component = (ActualIntegerComponent)CreateComponent(index, typeof(ActualIntegerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and swaps when present. Because a fresh or pooled instance is passed, the
    /// displaced one goes back to the pool, and a replaced event is raised even when newValue
    /// equals the old value.
    /// </summary>
    public void ReplaceActualInteger(int newValue) {
        var index = ProposalComponentsLookup.ActualInteger;
        var component = (ActualIntegerComponent)CreateComponent(index, typeof(ActualIntegerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The slot must hold a component; afterwards hasActualInteger is false and actualInteger must
    /// not be read.
    /// </summary>
    public void RemoveActualInteger() {
        RemoveComponent(ProposalComponentsLookup.ActualInteger);
    }

    /// <summary>
    /// Holds the list of IAnyPursuitStarsListener callbacks; the single-listener helpers below read
    /// and edit this same list object.
    /// </summary>
    public AnyPursuitStarsListenerComponent anyPursuitStarsListener { get { return (AnyPursuitStarsListenerComponent)GetComponent(ProposalComponentsLookup.AnyPursuitStarsListener); } }
    public bool hasAnyPursuitStarsListener { get { return HasComponent(ProposalComponentsLookup.AnyPursuitStarsListener); } }

    /// <summary>
    /// Stores the given list object itself, not a copy, so a caller that keeps the reference sees
    /// later in-place edits made by the single-listener helpers.
    /// </summary>
    public void AddAnyPursuitStarsListener(System.Collections.Generic.List<IAnyPursuitStarsListener> newValue) {
        var index = ProposalComponentsLookup.AnyPursuitStarsListener;
        var component = (AnyPursuitStarsListenerComponent)CreateComponent(index, typeof(AnyPursuitStarsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Also used by both single-listener helpers with the list they just edited, so the component
    /// is swapped for one pointing at the same list.
    /// </summary>
    public void ReplaceAnyPursuitStarsListener(System.Collections.Generic.List<IAnyPursuitStarsListener> newValue) {
        var index = ProposalComponentsLookup.AnyPursuitStarsListener;
        var component = (AnyPursuitStarsListenerComponent)CreateComponent(index, typeof(AnyPursuitStarsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPursuitStarsListener() {
        RemoveComponent(ProposalComponentsLookup.AnyPursuitStarsListener);
    }

    /// <summary>
    /// Grows the listener list by one: takes the existing list when the component is present,
    /// otherwise starts an empty one, then routes through Replace so the change is announced either
    /// way.
    /// </summary>
    public void AddAnyPursuitStarsListener(IAnyPursuitStarsListener value) {
        var listeners = hasAnyPursuitStarsListener
            ? anyPursuitStarsListener.value
            : new System.Collections.Generic.List<IAnyPursuitStarsListener>();
        // List allows duplicates, so adding the same listener twice registers it twice, and each
        // call to the remove helper takes out only one occurrence.
        listeners.Add(value);
        // Replace rather than Add because the slot may already be filled. Example: with no
        // component, adding a creates [a] and attaches it; adding b then gives [a, b] and
        // replaces.
        ReplaceAnyPursuitStarsListener(listeners);
    }

    /// <summary>
    /// Precondition: the listener component must already be present, since its list is read with no
    /// has-check.
    /// </summary>
    public void RemoveAnyPursuitStarsListener(IAnyPursuitStarsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPursuitStarsListener.value;
        // Removes only the first matching entry; if value is not in the list the list is
        // unchanged, yet the component is still replaced below and a replaced event fires.
        listeners.Remove(value);
        // Example: [a, b] minus a leaves [b] and replaces; minus b then leaves [] and, with the
        // default true, the whole component is removed so hasAnyPursuitStarsListener turns false.
        // Passing false keeps an empty list attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPursuitStarsListener();
        } else {
            ReplaceAnyPursuitStarsListener(listeners);
        }
    }

    /// <summary>
    /// Holds only a name string; this class loads nothing itself.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(ProposalComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(ProposalComponentsLookup.Asset); } }

    /// <summary>
    /// The loaded state lives in the separate AssetLoaded slot, so adding, replacing or removing
    /// the name leaves isAssetLoaded as it was.
    /// </summary>
    public void AddAsset(string newName) {
        var index = ProposalComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new name does not clear isAssetLoaded; any code that reacts to a changed
    /// name has to reset that flag itself.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = ProposalComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(ProposalComponentsLookup.Asset);
    }

    /// <summary>
    /// Same attach-or-detach pattern as isActive, using the AssetLoaded slot and its own shared
    /// instance.
    /// </summary>
    public bool isAssetLoaded {
        get { return HasComponent(ProposalComponentsLookup.AssetLoaded); }
        set {
            // Without this check, a second true would try to add into an occupied slot and a
            // second false would try to remove from an empty one.
            if (value != isAssetLoaded) {
                var index = ProposalComponentsLookup.AssetLoaded;
                if (value) {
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
    /// Only marks the entity by attaching a component; nothing in this class destroys the entity or
    /// its view.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(ProposalComponentsLookup.Destroyed); }
        set {
            // Repeated sets of the same value do nothing, so calling this true from several places
            // is harmless here.
            if (value != isDestroyed) {
                var index = ProposalComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    // Setting false after true detaches the flag again, so the mark can be undone
                    // before anything acts on it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Integer and ActualInteger are separate slots with separate int values; writing one never
    /// changes the other.
    /// </summary>
    public IntegerComponent integer { get { return (IntegerComponent)GetComponent(ProposalComponentsLookup.Integer); } }
    public bool hasInteger { get { return HasComponent(ProposalComponentsLookup.Integer); } }

    /// <summary>
    /// Needs an empty slot; ReplaceInteger is the form that works whether or not a value is already
    /// set.
    /// </summary>
    public void AddInteger(int newValue) {
        var index = ProposalComponentsLookup.Integer;
        var component = (IntegerComponent)CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a freshly filled instance even when newValue matches the current one, so integer
    /// listeners are told of a replace in that case too.
    /// </summary>
    public void ReplaceInteger(int newValue) {
        var index = ProposalComponentsLookup.Integer;
        var component = (IntegerComponent)CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInteger() {
        RemoveComponent(ProposalComponentsLookup.Integer);
    }

    /// <summary>
    /// Carries three values together: a start value and two float times.
    /// </summary>
    public IntegerDynamicChangeValueComponent integerDynamicChangeValue { get { return (IntegerDynamicChangeValueComponent)GetComponent(ProposalComponentsLookup.IntegerDynamicChangeValue); } }
    public bool hasIntegerDynamicChangeValue { get { return HasComponent(ProposalComponentsLookup.IntegerDynamicChangeValue); } }

    /// <summary>
    /// Stores the arguments as given; there is no check here that elapsedTime is within totalTime
    /// or that totalTime is above zero.
    /// </summary>
    public void AddIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime) {
        var index = ProposalComponentsLookup.IntegerDynamicChangeValue;
        var component = (IntegerDynamicChangeValueComponent)CreateComponent(index, typeof(IntegerDynamicChangeValueComponent));
        component.startValue = newStartValue;
        // All three fields are written before the component is attached, so handlers raised by the
        // add see a fully filled component rather than stale pooled values.
        component.elapsedTime = newElapsedTime; component.totalTime = newTotalTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this on every update of elapsedTime; Add would fail once the slot is filled.
    /// </summary>
    public void ReplaceIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime) {
        var index = ProposalComponentsLookup.IntegerDynamicChangeValue;
        var component = (IntegerDynamicChangeValueComponent)CreateComponent(index, typeof(IntegerDynamicChangeValueComponent));
        component.startValue = newStartValue;
        component.elapsedTime = newElapsedTime; component.totalTime = newTotalTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing drops all three values at once; none of them can be cleared separately.
    /// </summary>
    public void RemoveIntegerDynamicChangeValue() {
        RemoveComponent(ProposalComponentsLookup.IntegerDynamicChangeValue);
    }

    /// <summary>
    /// Same pattern as the other flags, on the New slot; the getter alone answers whether the
    /// entity counts as new.
    /// </summary>
    public bool isNew {
        get { return HasComponent(ProposalComponentsLookup.New); }
        set {
            if (value != isNew) {
                var index = ProposalComponentsLookup.New;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : newComponent;

                    // Attaching raises the added event that New listeners react to; the removal in
                    // the else branch raises the removed event instead.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a Unity Transform reference together with a bool named after Unity's SetParent option;
    /// this class only stores them.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(ProposalComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(ProposalComponentsLookup.Parent); } }

    /// <summary>
    /// Both fields are set before AddComponent so that any handler raised by the add reads the pair
    /// together and never one stale pooled field.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = ProposalComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// The Transform and the bool travel together, so changing one of them means passing the other
    /// again as well.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = ProposalComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes both the Transform reference and the bool; hasParent turns false.
    /// </summary>
    public void RemoveParent() {
        RemoveComponent(ProposalComponentsLookup.Parent);
    }

    /// <summary>
    /// Flag on the Persisted slot; the same no-op guard and pool-or-shared-instance choice apply as
    /// for isActive.
    /// </summary>
    public bool isPersisted {
        get { return HasComponent(ProposalComponentsLookup.Persisted); }
        set {
            if (value != isPersisted) {
                var index = ProposalComponentsLookup.Persisted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : persistedComponent;

                    // When the pool is empty the static persistedComponent is attached, the same
                    // object that other entities may already hold.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for the Active flag being set; the matching removal has its own slot below.
    /// </summary>
    public ProposalActiveListenerComponent proposalActiveListener { get { return (ProposalActiveListenerComponent)GetComponent(ProposalComponentsLookup.ProposalActiveListener); } }
    public bool hasProposalActiveListener { get { return HasComponent(ProposalComponentsLookup.ProposalActiveListener); } }

    /// <summary>
    /// Attaches the list object itself; later single-listener edits change this very list.
    /// </summary>
    public void AddProposalActiveListener(System.Collections.Generic.List<IProposalActiveListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActiveListener;
        var component = (ProposalActiveListenerComponent)CreateComponent(index, typeof(ProposalActiveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalActiveListener(System.Collections.Generic.List<IProposalActiveListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActiveListener;
        var component = (ProposalActiveListenerComponent)CreateComponent(index, typeof(ProposalActiveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalActiveListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalActiveListener);
    }

    /// <summary>
    /// Reuses the existing list or starts a new one, appends, then replaces. Example: adding x to
    /// [a] gives [a, x] in the same list object, and the replace announces it.
    /// </summary>
    public void AddProposalActiveListener(IProposalActiveListener value) {
        var listeners = hasProposalActiveListener
            ? proposalActiveListener.value
            : new System.Collections.Generic.List<IProposalActiveListener>();
        listeners.Add(value);
        ReplaceProposalActiveListener(listeners);
    }

    /// <summary>
    /// The component must be present before calling this, since its list is read without checking
    /// hasProposalActiveListener.
    /// </summary>
    public void RemoveProposalActiveListener(IProposalActiveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalActiveListener.value;
        listeners.Remove(value);
        // With the default true an emptied list removes the whole component; pass false to keep an
        // empty list attached for listeners added later.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalActiveListener();
        } else {
            ReplaceProposalActiveListener(listeners);
        }
    }

    /// <summary>
    /// Separate listener list for the Active flag being removed, kept apart from
    /// proposalActiveListener so each list can be added and emptied on its own.
    /// </summary>
    public ProposalActiveRemovedListenerComponent proposalActiveRemovedListener { get { return (ProposalActiveRemovedListenerComponent)GetComponent(ProposalComponentsLookup.ProposalActiveRemovedListener); } }
    public bool hasProposalActiveRemovedListener { get { return HasComponent(ProposalComponentsLookup.ProposalActiveRemovedListener); } }

    public void AddProposalActiveRemovedListener(System.Collections.Generic.List<IProposalActiveRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActiveRemovedListener;
        var component = (ProposalActiveRemovedListenerComponent)CreateComponent(index, typeof(ProposalActiveRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalActiveRemovedListener(System.Collections.Generic.List<IProposalActiveRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActiveRemovedListener;
        var component = (ProposalActiveRemovedListenerComponent)CreateComponent(index, typeof(ProposalActiveRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalActiveRemovedListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalActiveRemovedListener);
    }

    /// <summary>
    /// Same grow-then-replace steps as the other single-listener helpers; Replace is needed because
    /// the slot may already be filled.
    /// </summary>
    public void AddProposalActiveRemovedListener(IProposalActiveRemovedListener value) {
        var listeners = hasProposalActiveRemovedListener
            ? proposalActiveRemovedListener.value
            : new System.Collections.Generic.List<IProposalActiveRemovedListener>();
        listeners.Add(value);
        ReplaceProposalActiveRemovedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is present. Removing a listener that is not in the list still
    /// replaces the component.
    /// </summary>
    public void RemoveProposalActiveRemovedListener(IProposalActiveRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalActiveRemovedListener.value;
        listeners.Remove(value);
        // Example: [r] minus r gives an empty list, so with the default flag the slot is cleared
        // and hasProposalActiveRemovedListener becomes false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalActiveRemovedListener();
        } else {
            ReplaceProposalActiveRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Callbacks tied to the ActualInteger value; this list is separate from the Integer listeners
    /// further down.
    /// </summary>
    public ProposalActualIntegerListenerComponent proposalActualIntegerListener { get { return (ProposalActualIntegerListenerComponent)GetComponent(ProposalComponentsLookup.ProposalActualIntegerListener); } }
    public bool hasProposalActualIntegerListener { get { return HasComponent(ProposalComponentsLookup.ProposalActualIntegerListener); } }

    public void AddProposalActualIntegerListener(System.Collections.Generic.List<IProposalActualIntegerListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActualIntegerListener;
        var component = (ProposalActualIntegerListenerComponent)CreateComponent(index, typeof(ProposalActualIntegerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalActualIntegerListener(System.Collections.Generic.List<IProposalActualIntegerListener> newValue) {
        var index = ProposalComponentsLookup.ProposalActualIntegerListener;
        var component = (ProposalActualIntegerListenerComponent)CreateComponent(index, typeof(ProposalActualIntegerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalActualIntegerListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalActualIntegerListener);
    }

    /// <summary>
    /// The list comes from the component when present, so the edit happens in place and the replace
    /// hands the same list to a new component instance.
    /// </summary>
    public void AddProposalActualIntegerListener(IProposalActualIntegerListener value) {
        var listeners = hasProposalActualIntegerListener
            ? proposalActualIntegerListener.value
            : new System.Collections.Generic.List<IProposalActualIntegerListener>();
        listeners.Add(value);
        ReplaceProposalActualIntegerListener(listeners);
    }

    /// <summary>
    /// Requires the component; only the first occurrence of value is removed when it was added more
    /// than once.
    /// </summary>
    public void RemoveProposalActualIntegerListener(IProposalActualIntegerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalActualIntegerListener.value;
        listeners.Remove(value);
        // Removal happens only on both conditions: the flag is true and nothing is left; otherwise
        // the shortened list is put back through Replace.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalActualIntegerListener();
        } else {
            ReplaceProposalActualIntegerListener(listeners);
        }
    }

    /// <summary>
    /// Stores a single ProposalComponent.Type value on the entity.
    /// </summary>
    public ProposalComponent proposal { get { return (ProposalComponent)GetComponent(ProposalComponentsLookup.Proposal); } }
    public bool hasProposal { get { return HasComponent(ProposalComponentsLookup.Proposal); } }

    /// <summary>
    /// The slot must be empty; use ReplaceProposal to change the type later.
    /// </summary>
    public void AddProposal(ProposalComponent.Type newValue) {
        var index = ProposalComponentsLookup.Proposal;
        var component = (ProposalComponent)CreateComponent(index, typeof(ProposalComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the type swaps the whole component, so any handler on this slot sees a replace
    /// rather than an in-place field change.
    /// </summary>
    public void ReplaceProposal(ProposalComponent.Type newValue) {
        var index = ProposalComponentsLookup.Proposal;
        var component = (ProposalComponent)CreateComponent(index, typeof(ProposalComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposal() {
        RemoveComponent(ProposalComponentsLookup.Proposal);
    }

    /// <summary>
    /// Listener list for the Destroyed flag; note that setting isDestroyed never touches this list.
    /// </summary>
    public ProposalDestroyedListenerComponent proposalDestroyedListener { get { return (ProposalDestroyedListenerComponent)GetComponent(ProposalComponentsLookup.ProposalDestroyedListener); } }
    public bool hasProposalDestroyedListener { get { return HasComponent(ProposalComponentsLookup.ProposalDestroyedListener); } }

    public void AddProposalDestroyedListener(System.Collections.Generic.List<IProposalDestroyedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalDestroyedListener;
        var component = (ProposalDestroyedListenerComponent)CreateComponent(index, typeof(ProposalDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalDestroyedListener(System.Collections.Generic.List<IProposalDestroyedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalDestroyedListener;
        var component = (ProposalDestroyedListenerComponent)CreateComponent(index, typeof(ProposalDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalDestroyedListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalDestroyedListener);
    }

    /// <summary>
    /// Appends to the existing list or a new one; duplicates are kept, so one listener added twice
    /// is called twice if the list is walked in full.
    /// </summary>
    public void AddProposalDestroyedListener(IProposalDestroyedListener value) {
        var listeners = hasProposalDestroyedListener
            ? proposalDestroyedListener.value
            : new System.Collections.Generic.List<IProposalDestroyedListener>();
        listeners.Add(value);
        ReplaceProposalDestroyedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component must already exist, since the list is read directly.
    /// </summary>
    public void RemoveProposalDestroyedListener(IProposalDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalDestroyedListener.value;
        listeners.Remove(value);
        // Example: [d1, d2] minus d1 keeps [d2] and replaces; a later removal of d2 empties the
        // list and clears the slot unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalDestroyedListener();
        } else {
            ReplaceProposalDestroyedListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for the Integer value, separate from proposalActualIntegerListener.
    /// </summary>
    public ProposalIntegerListenerComponent proposalIntegerListener { get { return (ProposalIntegerListenerComponent)GetComponent(ProposalComponentsLookup.ProposalIntegerListener); } }
    public bool hasProposalIntegerListener { get { return HasComponent(ProposalComponentsLookup.ProposalIntegerListener); } }

    public void AddProposalIntegerListener(System.Collections.Generic.List<IProposalIntegerListener> newValue) {
        var index = ProposalComponentsLookup.ProposalIntegerListener;
        var component = (ProposalIntegerListenerComponent)CreateComponent(index, typeof(ProposalIntegerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalIntegerListener(System.Collections.Generic.List<IProposalIntegerListener> newValue) {
        var index = ProposalComponentsLookup.ProposalIntegerListener;
        var component = (ProposalIntegerListenerComponent)CreateComponent(index, typeof(ProposalIntegerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalIntegerListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalIntegerListener);
    }

    /// <summary>
    /// Both branches end in Replace, so the first listener both creates and attaches the component
    /// in one call.
    /// </summary>
    public void AddProposalIntegerListener(IProposalIntegerListener value) {
        var listeners = hasProposalIntegerListener
            ? proposalIntegerListener.value
            : new System.Collections.Generic.List<IProposalIntegerListener>();
        listeners.Add(value);
        ReplaceProposalIntegerListener(listeners);
    }

    /// <summary>
    /// The component must be present; a value that was never added leaves the list unchanged but
    /// still causes a replace.
    /// </summary>
    public void RemoveProposalIntegerListener(IProposalIntegerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalIntegerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalIntegerListener();
        } else {
            ReplaceProposalIntegerListener(listeners);
        }
    }

    /// <summary>
    /// Holds one LeagueLink value; this class only stores and replaces it.
    /// </summary>
    public ProposalLeagueLinkComponent proposalLeagueLink { get { return (ProposalLeagueLinkComponent)GetComponent(ProposalComponentsLookup.ProposalLeagueLink); } }
    public bool hasProposalLeagueLink { get { return HasComponent(ProposalComponentsLookup.ProposalLeagueLink); } }

    /// <summary>
    /// Needs an empty slot; ReplaceProposalLeagueLink works whether or not a link is already set.
    /// </summary>
    public void AddProposalLeagueLink(LeagueLink newValue) {
        var index = ProposalComponentsLookup.ProposalLeagueLink;
        var component = (ProposalLeagueLinkComponent)CreateComponent(index, typeof(ProposalLeagueLinkComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a freshly filled instance and sends the old one to the pool, whose stale value the
    /// next CreateComponent caller overwrites.
    /// </summary>
    public void ReplaceProposalLeagueLink(LeagueLink newValue) {
        var index = ProposalComponentsLookup.ProposalLeagueLink;
        var component = (ProposalLeagueLinkComponent)CreateComponent(index, typeof(ProposalLeagueLinkComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalLeagueLink() {
        RemoveComponent(ProposalComponentsLookup.ProposalLeagueLink);
    }

    /// <summary>
    /// Listener list for the New flag being set.
    /// </summary>
    public ProposalNewListenerComponent proposalNewListener { get { return (ProposalNewListenerComponent)GetComponent(ProposalComponentsLookup.ProposalNewListener); } }
    public bool hasProposalNewListener { get { return HasComponent(ProposalComponentsLookup.ProposalNewListener); } }

    public void AddProposalNewListener(System.Collections.Generic.List<IProposalNewListener> newValue) {
        var index = ProposalComponentsLookup.ProposalNewListener;
        var component = (ProposalNewListenerComponent)CreateComponent(index, typeof(ProposalNewListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalNewListener(System.Collections.Generic.List<IProposalNewListener> newValue) {
        var index = ProposalComponentsLookup.ProposalNewListener;
        var component = (ProposalNewListenerComponent)CreateComponent(index, typeof(ProposalNewListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalNewListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalNewListener);
    }

    /// <summary>
    /// Appends after choosing the existing or a new list, then replaces so the change is announced.
    /// </summary>
    public void AddProposalNewListener(IProposalNewListener value) {
        var listeners = hasProposalNewListener
            ? proposalNewListener.value
            : new System.Collections.Generic.List<IProposalNewListener>();
        listeners.Add(value);
        ReplaceProposalNewListener(listeners);
    }

    /// <summary>
    /// Requires the component; the default removes the whole component once the last listener is
    /// gone.
    /// </summary>
    public void RemoveProposalNewListener(IProposalNewListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalNewListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalNewListener();
        } else {
            ReplaceProposalNewListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for the New flag being removed, kept apart from proposalNewListener.
    /// </summary>
    public ProposalNewRemovedListenerComponent proposalNewRemovedListener { get { return (ProposalNewRemovedListenerComponent)GetComponent(ProposalComponentsLookup.ProposalNewRemovedListener); } }
    public bool hasProposalNewRemovedListener { get { return HasComponent(ProposalComponentsLookup.ProposalNewRemovedListener); } }

    public void AddProposalNewRemovedListener(System.Collections.Generic.List<IProposalNewRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalNewRemovedListener;
        var component = (ProposalNewRemovedListenerComponent)CreateComponent(index, typeof(ProposalNewRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalNewRemovedListener(System.Collections.Generic.List<IProposalNewRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalNewRemovedListener;
        var component = (ProposalNewRemovedListenerComponent)CreateComponent(index, typeof(ProposalNewRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalNewRemovedListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalNewRemovedListener);
    }

    /// <summary>
    /// Same steps as the other single-listener adders; the list object stays the same across calls
    /// while the component instance changes.
    /// </summary>
    public void AddProposalNewRemovedListener(IProposalNewRemovedListener value) {
        var listeners = hasProposalNewRemovedListener
            ? proposalNewRemovedListener.value
            : new System.Collections.Generic.List<IProposalNewRemovedListener>();
        listeners.Add(value);
        ReplaceProposalNewRemovedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is present. Example: [n] minus n empties the list and clears the
    /// slot with the default flag.
    /// </summary>
    public void RemoveProposalNewRemovedListener(IProposalNewRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalNewRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalNewRemovedListener();
        } else {
            ReplaceProposalNewRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for changes to the Parent component's Transform and bool.
    /// </summary>
    public ProposalParentListenerComponent proposalParentListener { get { return (ProposalParentListenerComponent)GetComponent(ProposalComponentsLookup.ProposalParentListener); } }
    public bool hasProposalParentListener { get { return HasComponent(ProposalComponentsLookup.ProposalParentListener); } }

    public void AddProposalParentListener(System.Collections.Generic.List<IProposalParentListener> newValue) {
        var index = ProposalComponentsLookup.ProposalParentListener;
        var component = (ProposalParentListenerComponent)CreateComponent(index, typeof(ProposalParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalParentListener(System.Collections.Generic.List<IProposalParentListener> newValue) {
        var index = ProposalComponentsLookup.ProposalParentListener;
        var component = (ProposalParentListenerComponent)CreateComponent(index, typeof(ProposalParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalParentListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalParentListener);
    }

    /// <summary>
    /// Builds [value] on first use and appends afterwards, announcing each step through Replace.
    /// </summary>
    public void AddProposalParentListener(IProposalParentListener value) {
        var listeners = hasProposalParentListener
            ? proposalParentListener.value
            : new System.Collections.Generic.List<IProposalParentListener>();
        listeners.Add(value);
        ReplaceProposalParentListener(listeners);
    }

    /// <summary>
    /// The component must exist before this runs; otherwise the list read fails.
    /// </summary>
    public void RemoveProposalParentListener(IProposalParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalParentListener.value;
        listeners.Remove(value);
        // Pass false when the same listener will be added back soon, so the empty list stays
        // attached instead of the slot being cleared.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalParentListener();
        } else {
            ReplaceProposalParentListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for the TimeRemaining value.
    /// </summary>
    public ProposalTimeRemainingListenerComponent proposalTimeRemainingListener { get { return (ProposalTimeRemainingListenerComponent)GetComponent(ProposalComponentsLookup.ProposalTimeRemainingListener); } }
    public bool hasProposalTimeRemainingListener { get { return HasComponent(ProposalComponentsLookup.ProposalTimeRemainingListener); } }

    public void AddProposalTimeRemainingListener(System.Collections.Generic.List<IProposalTimeRemainingListener> newValue) {
        var index = ProposalComponentsLookup.ProposalTimeRemainingListener;
        var component = (ProposalTimeRemainingListenerComponent)CreateComponent(index, typeof(ProposalTimeRemainingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalTimeRemainingListener(System.Collections.Generic.List<IProposalTimeRemainingListener> newValue) {
        var index = ProposalComponentsLookup.ProposalTimeRemainingListener;
        var component = (ProposalTimeRemainingListenerComponent)CreateComponent(index, typeof(ProposalTimeRemainingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalTimeRemainingListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalTimeRemainingListener);
    }

    /// <summary>
    /// Chooses the existing list or a new one, appends value, then replaces the component so the
    /// change is announced.
    /// </summary>
    public void AddProposalTimeRemainingListener(IProposalTimeRemainingListener value) {
        var listeners = hasProposalTimeRemainingListener
            ? proposalTimeRemainingListener.value
            : new System.Collections.Generic.List<IProposalTimeRemainingListener>();
        listeners.Add(value);
        ReplaceProposalTimeRemainingListener(listeners);
    }

    /// <summary>
    /// Requires the component; only one occurrence of value is taken out per call.
    /// </summary>
    public void RemoveProposalTimeRemainingListener(IProposalTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalTimeRemainingListener.value;
        listeners.Remove(value);
        // Example: [t] minus t empties the list and, with the default flag, removes the slot; with
        // false the empty list stays and a replace fires.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalTimeRemainingListener();
        } else {
            ReplaceProposalTimeRemainingListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for TimeRemaining being removed, separate from the listeners for its value.
    /// </summary>
    public ProposalTimeRemainingRemovedListenerComponent proposalTimeRemainingRemovedListener { get { return (ProposalTimeRemainingRemovedListenerComponent)GetComponent(ProposalComponentsLookup.ProposalTimeRemainingRemovedListener); } }
    public bool hasProposalTimeRemainingRemovedListener { get { return HasComponent(ProposalComponentsLookup.ProposalTimeRemainingRemovedListener); } }

    public void AddProposalTimeRemainingRemovedListener(System.Collections.Generic.List<IProposalTimeRemainingRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalTimeRemainingRemovedListener;
        var component = (ProposalTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ProposalTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProposalTimeRemainingRemovedListener(System.Collections.Generic.List<IProposalTimeRemainingRemovedListener> newValue) {
        var index = ProposalComponentsLookup.ProposalTimeRemainingRemovedListener;
        var component = (ProposalTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ProposalTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProposalTimeRemainingRemovedListener() {
        RemoveComponent(ProposalComponentsLookup.ProposalTimeRemainingRemovedListener);
    }

    /// <summary>
    /// Grow-then-replace; the first call both creates the list and attaches the component.
    /// </summary>
    public void AddProposalTimeRemainingRemovedListener(IProposalTimeRemainingRemovedListener value) {
        var listeners = hasProposalTimeRemainingRemovedListener
            ? proposalTimeRemainingRemovedListener.value
            : new System.Collections.Generic.List<IProposalTimeRemainingRemovedListener>();
        listeners.Add(value);
        ReplaceProposalTimeRemainingRemovedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is present, since the list is read without checking
    /// hasProposalTimeRemainingRemovedListener.
    /// </summary>
    public void RemoveProposalTimeRemainingRemovedListener(IProposalTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = proposalTimeRemainingRemovedListener.value;
        listeners.Remove(value);
        // Clearing the slot here means the component is removed rather than left holding an empty
        // list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProposalTimeRemainingRemovedListener();
        } else {
            ReplaceProposalTimeRemainingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Flag on the PursuitStars slot, handled the same way as the other bool flags, with
    /// pursuitStarsComponent as the fallback instance.
    /// </summary>
    public bool isPursuitStars {
        get { return HasComponent(ProposalComponentsLookup.PursuitStars); }
        set {
            if (value != isPursuitStars) {
                var index = ProposalComponentsLookup.PursuitStars;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pursuitStarsComponent;

                    // Raises the added event that anyPursuitStarsListener callbacks can react to;
                    // the else branch raises the removal instead.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds one float; nothing here counts it down or keeps it from going below zero.
    /// </summary>
    public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(ProposalComponentsLookup.TimeRemaining); } }
    public bool hasTimeRemaining { get { return HasComponent(ProposalComponentsLookup.TimeRemaining); } }

    /// <summary>
    /// Needs an empty slot; ReplaceTimeRemaining is the form for repeated updates, as each call
    /// swaps the component and raises a replaced event.
    /// </summary>
    public void AddTimeRemaining(float newValue) {
        var index = ProposalComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Called per change, each update sends the previous instance to the pool and attaches a
    /// freshly filled one.
    /// </summary>
    public void ReplaceTimeRemaining(float newValue) {
        var index = ProposalComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the value entirely, which is distinct from storing zero: hasTimeRemaining becomes
    /// false.
    /// </summary>
    public void RemoveTimeRemaining() {
        RemoveComponent(ProposalComponentsLookup.TimeRemaining);
    }

    /// <summary>
    /// Holds an IView reference; this class stores it without creating, binding or destroying the
    /// view.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(ProposalComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(ProposalComponentsLookup.View); } }

    /// <summary>
    /// Requires an empty slot; use ReplaceView to point the entity at a different view.
    /// </summary>
    public void AddView(IView newValue) {
        var index = ProposalComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the reference is swapped; the previous view object is not touched by this call.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = ProposalComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the reference from the entity; the view object itself is left to whatever code
    /// created it.
    /// </summary>
    public void RemoveView() {
        RemoveComponent(ProposalComponentsLookup.View);
    }
}
