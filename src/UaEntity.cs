/// <summary>
/// Gives each Ua entity typed accessors over Entitas components kept by index in
/// UaComponentsLookup. Five flags (announcers, car UI, hangar-left UI, in-game UI and settings) are
/// read as the presence of a component and set by adding or removing that component. The first four
/// flags also each have two listener-list components, a plain one and a Removed one. Their helpers
/// add or drop one listener by editing the stored list in place and then storing it again through
/// Replace. Every change goes through AddComponent, ReplaceComponent or RemoveComponent, so groups
/// and matchers built on these indices follow it.
/// </summary>
public sealed class UaEntity : Entitas.Entity
{
    /// <summary>
    /// One instance shared by every entity that gets this flag while the pool for its index is
    /// empty; the setter falls back to it rather than allocating.
    /// </summary>
    static readonly AnnouncersDisabledComponent announcersDisabledComponent = new AnnouncersDisabledComponent();

    /// <summary>
    /// True exactly when the entity carries a component at the AnnouncersDisabled index; nothing
    /// stored in that component is read here.
    /// </summary>
    public bool isAnnouncersDisabled
    {
        get { return HasComponent(UaComponentsLookup.AnnouncersDisabled); }
        set
        {
            // Skips all work when the flag already has the requested value, so AddComponent never
            // meets a filled index and RemoveComponent never meets an empty one.
            if (value != isAnnouncersDisabled)
            {
                var index = UaComponentsLookup.AnnouncersDisabled;
                if (value)
                {
                    // Prefers a pooled instance for this index; only an empty pool makes the
                    // shared static instance the one that gets added.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : announcersDisabledComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever GetComponent returns at this index, so check hasAnnouncersDisabledListener
    /// first when the component may be absent.
    /// </summary>
    public AnnouncersDisabledListenerComponent announcersDisabledListener { get { return (AnnouncersDisabledListenerComponent)GetComponent(UaComponentsLookup.AnnouncersDisabledListener); } }
    public bool hasAnnouncersDisabledListener { get { return HasComponent(UaComponentsLookup.AnnouncersDisabledListener); } }

    /// <summary>
    /// Stores the given list as a new component; AddComponent expects the index to be empty, so
    /// when listeners may already be attached, use the Replace form or the single-listener overload
    /// instead.
    /// </summary>
    public void AddAnnouncersDisabledListener(System.Collections.Generic.List<IAnnouncersDisabledListener> newValue) {
        var index = UaComponentsLookup.AnnouncersDisabledListener;
        var component = (AnnouncersDisabledListenerComponent)CreateComponent(index, typeof(AnnouncersDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes a component object from CreateComponent on every call and puts the list in it, so the
    /// entity's replace path runs even when the list is the same object that is already stored.
    /// </summary>
    public void ReplaceAnnouncersDisabledListener(System.Collections.Generic.List<IAnnouncersDisabledListener> newValue) {
        var index = UaComponentsLookup.AnnouncersDisabledListener;
        var component = (AnnouncersDisabledListenerComponent)CreateComponent(index, typeof(AnnouncersDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnnouncersDisabledListener() {
        RemoveComponent(UaComponentsLookup.AnnouncersDisabledListener);
    }

    /// <summary>
    /// Appends to the stored list in place when one exists, or starts a new list, then stores it
    /// through Replace, which fills the index whether or not it was set. Example: with [a] stored,
    /// adding b gives [a, b]; with nothing stored, adding a gives [a]. Nothing checks for
    /// duplicates, so adding a twice leaves two entries.
    /// </summary>
    public void AddAnnouncersDisabledListener(IAnnouncersDisabledListener value) {
        var list = hasAnnouncersDisabledListener
            ? announcersDisabledListener.value
            : new System.Collections.Generic.List<IAnnouncersDisabledListener>();
        list.Add(value);
        ReplaceAnnouncersDisabledListener(list);
    }

    /// <summary>
    /// Needs the listener component to be present, since the list is read from it first.
    /// List.Remove drops only the first matching entry. Example: [a, b] minus a leaves [b], which
    /// is stored again; [b] minus b leaves an empty list, so the component is removed unless
    /// removeComponentWhenEmpty is false, in which case the empty list is stored.
    /// </summary>
    public void RemoveAnnouncersDisabledListener(IAnnouncersDisabledListener value, bool removeComponentWhenEmpty = true) {
        var list = announcersDisabledListener.value;
        list.Remove(value);
        // Both conditions must hold for removal; with the flag false, an empty list stays attached
        // and hasAnnouncersDisabledListener keeps reading true.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnnouncersDisabledListener();
        } else {
            ReplaceAnnouncersDisabledListener(list);
        }
    }

    /// <summary>
    /// Reads the second listener list for this flag, which sits at its own index and is added and
    /// removed apart from the plain listener list.
    /// </summary>
    public AnnouncersDisabledRemovedListenerComponent announcersDisabledRemovedListener { get { return (AnnouncersDisabledRemovedListenerComponent)GetComponent(UaComponentsLookup.AnnouncersDisabledRemovedListener); } }
    public bool hasAnnouncersDisabledRemovedListener { get { return HasComponent(UaComponentsLookup.AnnouncersDisabledRemovedListener); } }

    /// <summary>
    /// Like the plain listener version, this expects no component at the index yet.
    /// </summary>
    public void AddAnnouncersDisabledRemovedListener(System.Collections.Generic.List<IAnnouncersDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.AnnouncersDisabledRemovedListener;
        var component = (AnnouncersDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnnouncersDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnnouncersDisabledRemovedListener(System.Collections.Generic.List<IAnnouncersDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.AnnouncersDisabledRemovedListener;
        var component = (AnnouncersDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnnouncersDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnnouncersDisabledRemovedListener() {
        RemoveComponent(UaComponentsLookup.AnnouncersDisabledRemovedListener);
    }

    /// <summary>
    /// An entity with no list yet gets a new one here, so the first registration also creates the
    /// component.
    /// </summary>
    public void AddAnnouncersDisabledRemovedListener(IAnnouncersDisabledRemovedListener value) {
        var list = hasAnnouncersDisabledRemovedListener
            ? announcersDisabledRemovedListener.value
            : new System.Collections.Generic.List<IAnnouncersDisabledRemovedListener>();
        list.Add(value);
        ReplaceAnnouncersDisabledRemovedListener(list);
    }

    /// <summary>
    /// Same contract as the plain listener removal: the component must exist, and only the first
    /// matching entry is taken out.
    /// </summary>
    public void RemoveAnnouncersDisabledRemovedListener(IAnnouncersDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = announcersDisabledRemovedListener.value;
        list.Remove(value);
        // When removeComponentWhenEmpty is true the index is cleared once the last entry goes,
        // after which hasAnnouncersDisabledRemovedListener reads false.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnnouncersDisabledRemovedListener();
        } else {
            ReplaceAnnouncersDisabledRemovedListener(list);
        }
    }
    /// <summary>
    /// Fallback instance for the car UI flag, added only when the pool for its index has nothing to
    /// pop.
    /// </summary>
    static readonly CarUiDisabledComponent carUiDisabledComponent = new CarUiDisabledComponent();

    public bool isCarUiDisabled
    {
        get { return HasComponent(UaComponentsLookup.CarUiDisabled); }
        set
        {
            // Setting true twice adds the component once; setting false on an entity without it
            // does nothing.
            if (value != isCarUiDisabled)
            {
                var index = UaComponentsLookup.CarUiDisabled;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : carUiDisabledComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent is cast without a presence check here, so callers unsure of the component
    /// should test hasCarUiDisabledListener first.
    /// </summary>
    public CarUiDisabledListenerComponent carUiDisabledListener { get { return (CarUiDisabledListenerComponent)GetComponent(UaComponentsLookup.CarUiDisabledListener); } }
    public bool hasCarUiDisabledListener { get { return HasComponent(UaComponentsLookup.CarUiDisabledListener); } }

    public void AddCarUiDisabledListener(System.Collections.Generic.List<ICarUiDisabledListener> newValue) {
        var index = UaComponentsLookup.CarUiDisabledListener;
        var component = (CarUiDisabledListenerComponent)CreateComponent(index, typeof(CarUiDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a list that is already stored still swaps in a new component object around
    /// it.
    /// </summary>
    public void ReplaceCarUiDisabledListener(System.Collections.Generic.List<ICarUiDisabledListener> newValue) {
        var index = UaComponentsLookup.CarUiDisabledListener;
        var component = (CarUiDisabledListenerComponent)CreateComponent(index, typeof(CarUiDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarUiDisabledListener() {
        RemoveComponent(UaComponentsLookup.CarUiDisabledListener);
    }

    /// <summary>
    /// The list given to AddCarUiDisabledListener(List) is the one mutated here, so a caller still
    /// holding that list sees the new entry too.
    /// </summary>
    public void AddCarUiDisabledListener(ICarUiDisabledListener value) {
        var list = hasCarUiDisabledListener
            ? carUiDisabledListener.value
            : new System.Collections.Generic.List<ICarUiDisabledListener>();
        list.Add(value);
        ReplaceCarUiDisabledListener(list);
    }

    /// <summary>
    /// If the listener is not in the list, Remove changes nothing, yet the list is still stored
    /// again through Replace, or the component is dropped if the list was already empty and
    /// removeComponentWhenEmpty holds.
    /// </summary>
    public void RemoveCarUiDisabledListener(ICarUiDisabledListener value, bool removeComponentWhenEmpty = true) {
        var list = carUiDisabledListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveCarUiDisabledListener();
        } else {
            ReplaceCarUiDisabledListener(list);
        }
    }

    public CarUiDisabledRemovedListenerComponent carUiDisabledRemovedListener { get { return (CarUiDisabledRemovedListenerComponent)GetComponent(UaComponentsLookup.CarUiDisabledRemovedListener); } }
    public bool hasCarUiDisabledRemovedListener { get { return HasComponent(UaComponentsLookup.CarUiDisabledRemovedListener); } }

    public void AddCarUiDisabledRemovedListener(System.Collections.Generic.List<ICarUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.CarUiDisabledRemovedListener;
        var component = (CarUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(CarUiDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarUiDisabledRemovedListener(System.Collections.Generic.List<ICarUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.CarUiDisabledRemovedListener;
        var component = (CarUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(CarUiDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarUiDisabledRemovedListener() {
        RemoveComponent(UaComponentsLookup.CarUiDisabledRemovedListener);
    }

    /// <summary>
    /// Example: two registrations of the same listener leave it in the list twice, and it then
    /// needs two removals to disappear.
    /// </summary>
    public void AddCarUiDisabledRemovedListener(ICarUiDisabledRemovedListener value) {
        var list = hasCarUiDisabledRemovedListener
            ? carUiDisabledRemovedListener.value
            : new System.Collections.Generic.List<ICarUiDisabledRemovedListener>();
        list.Add(value);
        ReplaceCarUiDisabledRemovedListener(list);
    }

    /// <summary>
    /// Removing the last entry with removeComponentWhenEmpty left at true clears the index, so a
    /// later AddCarUiDisabledRemovedListener(value) starts again from a new list.
    /// </summary>
    public void RemoveCarUiDisabledRemovedListener(ICarUiDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = carUiDisabledRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveCarUiDisabledRemovedListener();
        } else {
            ReplaceCarUiDisabledRemovedListener(list);
        }
    }
    /// <summary>
    /// Fallback instance for the hangar-left UI flag; entities that receive it while the pool is
    /// empty all hold this same object.
    /// </summary>
    static readonly HangarLeftUiDisabledComponent hangarLeftUiDisabledComponent = new HangarLeftUiDisabledComponent();

    public bool isHangarLeftUiDisabled
    {
        get { return HasComponent(UaComponentsLookup.HangarLeftUiDisabled); }
        set
        {
            // Comparing with the current value keeps the add and remove calls one-to-one with real
            // changes of the flag.
            if (value != isHangarLeftUiDisabled)
            {
                var index = UaComponentsLookup.HangarLeftUiDisabled;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : hangarLeftUiDisabledComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the component that wraps the listener list; its value field is the list that the
    /// single-listener helpers edit in place.
    /// </summary>
    public HangarLeftUiDisabledListenerComponent hangarLeftUiDisabledListener { get { return (HangarLeftUiDisabledListenerComponent)GetComponent(UaComponentsLookup.HangarLeftUiDisabledListener); } }
    public bool hasHangarLeftUiDisabledListener { get { return HasComponent(UaComponentsLookup.HangarLeftUiDisabledListener); } }

    /// <summary>
    /// Use when the component is absent; for an entity that may already have one,
    /// ReplaceHangarLeftUiDisabledListener fills the index either way.
    /// </summary>
    public void AddHangarLeftUiDisabledListener(System.Collections.Generic.List<IHangarLeftUiDisabledListener> newValue) {
        var index = UaComponentsLookup.HangarLeftUiDisabledListener;
        var component = (HangarLeftUiDisabledListenerComponent)CreateComponent(index, typeof(HangarLeftUiDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHangarLeftUiDisabledListener(System.Collections.Generic.List<IHangarLeftUiDisabledListener> newValue) {
        var index = UaComponentsLookup.HangarLeftUiDisabledListener;
        var component = (HangarLeftUiDisabledListenerComponent)CreateComponent(index, typeof(HangarLeftUiDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHangarLeftUiDisabledListener() {
        RemoveComponent(UaComponentsLookup.HangarLeftUiDisabledListener);
    }

    /// <summary>
    /// Because the existing list is edited before Replace, the stored list object stays the same
    /// across registrations and only the wrapping component is new.
    /// </summary>
    public void AddHangarLeftUiDisabledListener(IHangarLeftUiDisabledListener value) {
        var list = hasHangarLeftUiDisabledListener
            ? hangarLeftUiDisabledListener.value
            : new System.Collections.Generic.List<IHangarLeftUiDisabledListener>();
        list.Add(value);
        ReplaceHangarLeftUiDisabledListener(list);
    }

    /// <summary>
    /// Example: [a, b, a] minus a leaves [b, a], since only the first match is removed.
    /// </summary>
    public void RemoveHangarLeftUiDisabledListener(IHangarLeftUiDisabledListener value, bool removeComponentWhenEmpty = true) {
        var list = hangarLeftUiDisabledListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveHangarLeftUiDisabledListener();
        } else {
            ReplaceHangarLeftUiDisabledListener(list);
        }
    }

    /// <summary>
    /// Second listener list for the hangar-left flag, at an index separate from the plain listener
    /// list.
    /// </summary>
    public HangarLeftUiDisabledRemovedListenerComponent hangarLeftUiDisabledRemovedListener { get { return (HangarLeftUiDisabledRemovedListenerComponent)GetComponent(UaComponentsLookup.HangarLeftUiDisabledRemovedListener); } }
    public bool hasHangarLeftUiDisabledRemovedListener { get { return HasComponent(UaComponentsLookup.HangarLeftUiDisabledRemovedListener); } }

    public void AddHangarLeftUiDisabledRemovedListener(System.Collections.Generic.List<IHangarLeftUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.HangarLeftUiDisabledRemovedListener;
        var component = (HangarLeftUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(HangarLeftUiDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHangarLeftUiDisabledRemovedListener(System.Collections.Generic.List<IHangarLeftUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.HangarLeftUiDisabledRemovedListener;
        var component = (HangarLeftUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(HangarLeftUiDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHangarLeftUiDisabledRemovedListener() {
        RemoveComponent(UaComponentsLookup.HangarLeftUiDisabledRemovedListener);
    }

    /// <summary>
    /// Starting from nothing, the first call creates the list and the component in one step through
    /// Replace.
    /// </summary>
    public void AddHangarLeftUiDisabledRemovedListener(IHangarLeftUiDisabledRemovedListener value) {
        var list = hasHangarLeftUiDisabledRemovedListener
            ? hangarLeftUiDisabledRemovedListener.value
            : new System.Collections.Generic.List<IHangarLeftUiDisabledRemovedListener>();
        list.Add(value);
        ReplaceHangarLeftUiDisabledRemovedListener(list);
    }

    /// <summary>
    /// Passing false for removeComponentWhenEmpty keeps an empty list attached, so later
    /// registrations append to it instead of creating a new list.
    /// </summary>
    public void RemoveHangarLeftUiDisabledRemovedListener(IHangarLeftUiDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = hangarLeftUiDisabledRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveHangarLeftUiDisabledRemovedListener();
        } else {
            ReplaceHangarLeftUiDisabledRemovedListener(list);
        }
    }
    /// <summary>
    /// Fallback instance for the in-game UI flag, used only when no pooled instance is available.
    /// </summary>
    static readonly IngameUiDisabledComponent ingameUiDisabledComponent = new IngameUiDisabledComponent();

    public bool isIngameUiDisabled
    {
        get { return HasComponent(UaComponentsLookup.IngameUiDisabled); }
        set
        {
            // Guard against redundant changes: only a real change of presence reaches AddComponent
            // or RemoveComponent.
            if (value != isIngameUiDisabled)
            {
                var index = UaComponentsLookup.IngameUiDisabled;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : ingameUiDisabledComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Cast of GetComponent at this index; reading it on an entity without the component is not
    /// guarded here.
    /// </summary>
    public IngameUiDisabledListenerComponent ingameUiDisabledListener { get { return (IngameUiDisabledListenerComponent)GetComponent(UaComponentsLookup.IngameUiDisabledListener); } }
    public bool hasIngameUiDisabledListener { get { return HasComponent(UaComponentsLookup.IngameUiDisabledListener); } }

    public void AddIngameUiDisabledListener(System.Collections.Generic.List<IIngameUiDisabledListener> newValue) {
        var index = UaComponentsLookup.IngameUiDisabledListener;
        var component = (IngameUiDisabledListenerComponent)CreateComponent(index, typeof(IngameUiDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores the list in a newly created component and swaps it in, whether or not the index was
    /// filled before.
    /// </summary>
    public void ReplaceIngameUiDisabledListener(System.Collections.Generic.List<IIngameUiDisabledListener> newValue) {
        var index = UaComponentsLookup.IngameUiDisabledListener;
        var component = (IngameUiDisabledListenerComponent)CreateComponent(index, typeof(IngameUiDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIngameUiDisabledListener() {
        RemoveComponent(UaComponentsLookup.IngameUiDisabledListener);
    }

    /// <summary>
    /// Example: with [a] stored, adding a again gives [a, a], since duplicates are not filtered.
    /// </summary>
    public void AddIngameUiDisabledListener(IIngameUiDisabledListener value) {
        var list = hasIngameUiDisabledListener
            ? ingameUiDisabledListener.value
            : new System.Collections.Generic.List<IIngameUiDisabledListener>();
        list.Add(value);
        ReplaceIngameUiDisabledListener(list);
    }

    /// <summary>
    /// Requires the component to exist; with [a] stored and default arguments, removing a empties
    /// the list and removes the component.
    /// </summary>
    public void RemoveIngameUiDisabledListener(IIngameUiDisabledListener value, bool removeComponentWhenEmpty = true) {
        var list = ingameUiDisabledListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveIngameUiDisabledListener();
        } else {
            ReplaceIngameUiDisabledListener(list);
        }
    }

    /// <summary>
    /// Second listener list for the in-game UI flag, kept at its own index.
    /// </summary>
    public IngameUiDisabledRemovedListenerComponent ingameUiDisabledRemovedListener { get { return (IngameUiDisabledRemovedListenerComponent)GetComponent(UaComponentsLookup.IngameUiDisabledRemovedListener); } }
    public bool hasIngameUiDisabledRemovedListener { get { return HasComponent(UaComponentsLookup.IngameUiDisabledRemovedListener); } }

    public void AddIngameUiDisabledRemovedListener(System.Collections.Generic.List<IIngameUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.IngameUiDisabledRemovedListener;
        var component = (IngameUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(IngameUiDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceIngameUiDisabledRemovedListener(System.Collections.Generic.List<IIngameUiDisabledRemovedListener> newValue) {
        var index = UaComponentsLookup.IngameUiDisabledRemovedListener;
        var component = (IngameUiDisabledRemovedListenerComponent)CreateComponent(index, typeof(IngameUiDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIngameUiDisabledRemovedListener() {
        RemoveComponent(UaComponentsLookup.IngameUiDisabledRemovedListener);
    }

    /// <summary>
    /// Edits the stored list in place when present and then stores it through Replace, so the first
    /// call also creates the component.
    /// </summary>
    public void AddIngameUiDisabledRemovedListener(IIngameUiDisabledRemovedListener value) {
        var list = hasIngameUiDisabledRemovedListener
            ? ingameUiDisabledRemovedListener.value
            : new System.Collections.Generic.List<IIngameUiDisabledRemovedListener>();
        list.Add(value);
        ReplaceIngameUiDisabledRemovedListener(list);
    }

    /// <summary>
    /// A listener not in the list leaves it unchanged; the list is then stored again, or the
    /// component is removed if it was already empty.
    /// </summary>
    public void RemoveIngameUiDisabledRemovedListener(IIngameUiDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = ingameUiDisabledRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveIngameUiDisabledRemovedListener();
        } else {
            ReplaceIngameUiDisabledRemovedListener(list);
        }
    }
    /// <summary>
    /// Fallback instance for the settings flag, added when the pool for its index is empty.
    /// </summary>
    static readonly UaSettingsComponent uaSettingsComponent = new UaSettingsComponent();

    /// <summary>
    /// The context's isUaSettings looks up the one entity with this flag through GetSingleEntity,
    /// so turning it on for a second entity makes that lookup throw.
    /// </summary>
    public bool isUaSettings
    {
        get { return HasComponent(UaComponentsLookup.UaSettings); }
        set
        {
            if (value != isUaSettings)
            {
                var index = UaComponentsLookup.UaSettings;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : uaSettingsComponent;

                    AddComponent(index, component);
                }
                else
                {
                    // Only removes the flag and leaves the entity alive, unlike setting the
                    // context's isUaSettings to false, which destroys the entity.
                    RemoveComponent(index);
                }
            }
        }
    }
}
