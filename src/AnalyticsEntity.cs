public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// The getter casts whatever Entitas holds at the Analytics context's destroyed-listener index.
    /// It is only meaningful while hasAnalyticsDestroyedListener is true, so check that first, as
    /// the single-listener add below does.
    /// </summary>
    public AnalyticsDestroyedListenerComponent analyticsDestroyedListener {
        get { return (AnalyticsDestroyedListenerComponent)GetComponent(AnalyticsComponentsLookup.AnalyticsDestroyedListener); }
    }

    public bool hasAnalyticsDestroyedListener {
        get { return HasComponent(AnalyticsComponentsLookup.AnalyticsDestroyedListener); }
    }

    /// <summary>
    /// Installs a whole listener list at once. Entitas refuses to add a component the entity
    /// already has, so use this only for a first install. The Replace variant works in both cases.
    /// </summary>
    public void AddAnalyticsDestroyedListener(System.Collections.Generic.List<IAnalyticsDestroyedListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsDestroyedListener;
        // CreateComponent returns a pooled instance for this index when one is free, otherwise a
        // new one. The pooled object may still hold an old list, so value must be assigned before
        // the component is attached.
        var component = (AnalyticsDestroyedListenerComponent)CreateComponent(index, typeof(AnalyticsDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present. Entitas adds it if missing; otherwise it
    /// swaps in the new instance, returns the old one to the pool and raises a replaced event that
    /// reactive systems can collect.
    /// </summary>
    public void ReplaceAnalyticsDestroyedListener(System.Collections.Generic.List<IAnalyticsDestroyedListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsDestroyedListener;
        var component = (AnalyticsDestroyedListenerComponent)CreateComponent(index, typeof(AnalyticsDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Precondition: the component must be present. Removing it also sends the instance back to
    /// this index's pool for reuse by CreateComponent.
    /// </summary>
    public void RemoveAnalyticsDestroyedListener() {
        RemoveComponent(AnalyticsComponentsLookup.AnalyticsDestroyedListener);
    }

    /// <summary>
    /// Appends one listener to the stored list, or to a fresh list when none exists. The same list
    /// object is then passed to Replace, which wraps it in a new component so the change is
    /// signalled even though the list was edited in place. There is no duplicate check, so adding a
    /// listener twice stores it twice.
    /// </summary>
    public void AddAnalyticsDestroyedListener(IAnalyticsDestroyedListener value) {
        var listeners = hasAnalyticsDestroyedListener
            ? analyticsDestroyedListener.value
            : new System.Collections.Generic.List<IAnalyticsDestroyedListener>();
        listeners.Add(value);
        ReplaceAnalyticsDestroyedListener(listeners);
    }

    /// <summary>
    /// Precondition: the listener component must already be present, because its value is read
    /// without a has-check. List.Remove drops only the first matching entry, so a listener added
    /// twice needs two calls. With the default of true, removing the last listener detaches the
    /// component; passing false keeps an empty list attached.
    /// </summary>
    public void RemoveAnalyticsDestroyedListener(IAnalyticsDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = analyticsDestroyedListener.value;
        listeners.Remove(value);
        // Example: with one listener, Count is 0 after the remove, so the component is removed.
        // With two listeners, Count is 1, so the shortened list goes back in through Replace.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnalyticsDestroyedListener();
        } else {
            ReplaceAnalyticsDestroyedListener(listeners);
        }
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// Time-remaining listeners live in their own slot, separate from the destroyed listeners
    /// above. A listener registered in one list is never seen by the other.
    /// </summary>
    public AnalyticsTimeRemainingListenerComponent analyticsTimeRemainingListener {
        get { return (AnalyticsTimeRemainingListenerComponent)GetComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingListener); }
    }

    public bool hasAnalyticsTimeRemainingListener {
        get { return HasComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingListener); }
    }

    public void AddAnalyticsTimeRemainingListener(System.Collections.Generic.List<IAnalyticsTimeRemainingListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsTimeRemainingListener;
        var component = (AnalyticsTimeRemainingListenerComponent)CreateComponent(index, typeof(AnalyticsTimeRemainingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnalyticsTimeRemainingListener(System.Collections.Generic.List<IAnalyticsTimeRemainingListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsTimeRemainingListener;
        var component = (AnalyticsTimeRemainingListenerComponent)CreateComponent(index, typeof(AnalyticsTimeRemainingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnalyticsTimeRemainingListener() {
        RemoveComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingListener);
    }

    /// <summary>
    /// Same pattern as the destroyed-listener add: reuse the stored list if present, append, then
    /// Replace so observers learn of the change.
    /// </summary>
    public void AddAnalyticsTimeRemainingListener(IAnalyticsTimeRemainingListener value) {
        var listeners = hasAnalyticsTimeRemainingListener
            ? analyticsTimeRemainingListener.value
            : new System.Collections.Generic.List<IAnalyticsTimeRemainingListener>();
        listeners.Add(value);
        ReplaceAnalyticsTimeRemainingListener(listeners);
    }

    /// <summary>
    /// Same rules as the destroyed-listener removal: the component must exist, one occurrence is
    /// removed, and the component is dropped when the list empties unless removeComponentWhenEmpty
    /// is false.
    /// </summary>
    public void RemoveAnalyticsTimeRemainingListener(IAnalyticsTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = analyticsTimeRemainingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnalyticsTimeRemainingListener();
        } else {
            ReplaceAnalyticsTimeRemainingListener(listeners);
        }
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// A third, independent listener slot. Its list is distinct from the time-remaining listener
    /// list, even though both relate to the same timeRemaining component.
    /// </summary>
    public AnalyticsTimeRemainingRemovedListenerComponent analyticsTimeRemainingRemovedListener {
        get { return (AnalyticsTimeRemainingRemovedListenerComponent)GetComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener); }
    }

    public bool hasAnalyticsTimeRemainingRemovedListener {
        get { return HasComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener); }
    }

    public void AddAnalyticsTimeRemainingRemovedListener(System.Collections.Generic.List<IAnalyticsTimeRemainingRemovedListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener;
        var component = (AnalyticsTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(AnalyticsTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnalyticsTimeRemainingRemovedListener(System.Collections.Generic.List<IAnalyticsTimeRemainingRemovedListener> newValue) {
        var index = AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener;
        var component = (AnalyticsTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(AnalyticsTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnalyticsTimeRemainingRemovedListener() {
        RemoveComponent(AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener);
    }

    /// <summary>
    /// If no list is stored yet, a new one is created here and becomes owned by the component
    /// through the Replace call that follows.
    /// </summary>
    public void AddAnalyticsTimeRemainingRemovedListener(IAnalyticsTimeRemainingRemovedListener value) {
        var listeners = hasAnalyticsTimeRemainingRemovedListener
            ? analyticsTimeRemainingRemovedListener.value
            : new System.Collections.Generic.List<IAnalyticsTimeRemainingRemovedListener>();
        listeners.Add(value);
        ReplaceAnalyticsTimeRemainingRemovedListener(listeners);
    }

    /// <summary>
    /// Calling this on an entity that never had a removed-listener added fails at the getter,
    /// because there is no component to read.
    /// </summary>
    public void RemoveAnalyticsTimeRemainingRemovedListener(IAnalyticsTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = analyticsTimeRemainingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnalyticsTimeRemainingRemovedListener();
        } else {
            ReplaceAnalyticsTimeRemainingRemovedListener(listeners);
        }
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// Name and value travel together as one component. An entity carries at most one, so sending a
    /// second event on the same entity means calling Replace, which overwrites both strings.
    /// </summary>
    public AppsflyerEventComponent appsflyerEvent { get { return (AppsflyerEventComponent)GetComponent(AnalyticsComponentsLookup.AppsflyerEvent); } }
    public bool hasAppsflyerEvent { get { return HasComponent(AnalyticsComponentsLookup.AppsflyerEvent); } }

    /// <summary>
    /// Both fields are set before AddComponent. Observers reacting to the add therefore see the new
    /// strings, not leftovers from a pooled instance.
    /// </summary>
    public void AddAppsflyerEvent(string newName, string newValue) {
        var index = AnalyticsComponentsLookup.AppsflyerEvent;
        var component = (AppsflyerEventComponent)CreateComponent(index, typeof(AppsflyerEventComponent));
        component.name = newName;
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppsflyerEvent(string newName, string newValue) {
        var index = AnalyticsComponentsLookup.AppsflyerEvent;
        var component = (AppsflyerEventComponent)CreateComponent(index, typeof(AppsflyerEventComponent));
        component.name = newName;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppsflyerEvent() {
        RemoveComponent(AnalyticsComponentsLookup.AppsflyerEvent);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// Carries only a name string. Whether the entity has this component is itself the signal, so
    /// removing it is how the pending event is cleared.
    /// </summary>
    public DelayedEventComponent delayedEvent { get { return (DelayedEventComponent)GetComponent(AnalyticsComponentsLookup.DelayedEvent); } }
    public bool hasDelayedEvent { get { return HasComponent(AnalyticsComponentsLookup.DelayedEvent); } }

    public void AddDelayedEvent(string newName) {
        var index = AnalyticsComponentsLookup.DelayedEvent;
        var component = (DelayedEventComponent)CreateComponent(index, typeof(DelayedEventComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    public void ReplaceDelayedEvent(string newName) {
        var index = AnalyticsComponentsLookup.DelayedEvent;
        var component = (DelayedEventComponent)CreateComponent(index, typeof(DelayedEventComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedEvent() {
        RemoveComponent(AnalyticsComponentsLookup.DelayedEvent);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// One shared, data-free instance used by every AnalyticsEntity whenever the Destroyed pool is
    /// empty. Because the component has no fields, sharing it between entities changes nothing
    /// observable.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Flag property: true means the Destroyed component is attached. Assigning the value it
    /// already has does nothing, so repeated sets raise no extra add or remove events.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(AnalyticsComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = AnalyticsComponentsLookup.Destroyed;
                if (value) {
                    // Takes a pooled instance if any exists, otherwise the static one. Example:
                    // the first time an entity is flagged, the pool is empty and the static
                    // instance is attached. After the flag is cleared, Entitas pushes that
                    // instance to the pool, and the next flagging pops it back.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    // Reached only when the flag is currently true, so RemoveComponent never runs
                    // against a missing component.
                    RemoveComponent(index);
                }
            }
        }
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    public FirebaseEventComponent firebaseEvent { get { return (FirebaseEventComponent)GetComponent(AnalyticsComponentsLookup.FirebaseEvent); } }
    public bool hasFirebaseEvent { get { return HasComponent(AnalyticsComponentsLookup.FirebaseEvent); } }

    /// <summary>
    /// The parameters dictionary is stored as a reference, not copied. Edits the caller makes to it
    /// afterwards are visible through firebaseEvent.parameters.
    /// </summary>
    public void AddFirebaseEvent(string newName, System.Collections.Generic.Dictionary<string, object> newParameters) {
        var index = AnalyticsComponentsLookup.FirebaseEvent;
        var component = (FirebaseEventComponent)CreateComponent(index, typeof(FirebaseEventComponent));
        component.name = newName;
        component.parameters = newParameters;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseEvent(string newName, System.Collections.Generic.Dictionary<string, object> newParameters) {
        var index = AnalyticsComponentsLookup.FirebaseEvent;
        var component = (FirebaseEventComponent)CreateComponent(index, typeof(FirebaseEventComponent));
        component.name = newName;
        component.parameters = newParameters;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseEvent() {
        RemoveComponent(AnalyticsComponentsLookup.FirebaseEvent);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    public FirebaseScreenComponent firebaseScreen { get { return (FirebaseScreenComponent)GetComponent(AnalyticsComponentsLookup.FirebaseScreen); } }
    public bool hasFirebaseScreen { get { return HasComponent(AnalyticsComponentsLookup.FirebaseScreen); } }

    /// <summary>
    /// Screen id and screen class are set together. Changing only one still requires passing both
    /// to ReplaceFirebaseScreen.
    /// </summary>
    public void AddFirebaseScreen(string newScreenId, string newScreenClass) {
        var index = AnalyticsComponentsLookup.FirebaseScreen;
        var component = (FirebaseScreenComponent)CreateComponent(index, typeof(FirebaseScreenComponent));
        component.screenId = newScreenId;
        component.screenClass = newScreenClass;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseScreen(string newScreenId, string newScreenClass) {
        var index = AnalyticsComponentsLookup.FirebaseScreen;
        var component = (FirebaseScreenComponent)CreateComponent(index, typeof(FirebaseScreenComponent));
        component.screenId = newScreenId;
        component.screenClass = newScreenClass;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseScreen() {
        RemoveComponent(AnalyticsComponentsLookup.FirebaseScreen);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    public FirebaseUserPropertyComponent firebaseUserProperty { get { return (FirebaseUserPropertyComponent)GetComponent(AnalyticsComponentsLookup.FirebaseUserProperty); } }
    public bool hasFirebaseUserProperty { get { return HasComponent(AnalyticsComponentsLookup.FirebaseUserProperty); } }

    /// <summary>
    /// Holds a single name/value pair. Setting a second property on the same entity replaces the
    /// first rather than adding to it.
    /// </summary>
    public void AddFirebaseUserProperty(string newName, string newValue) {
        var index = AnalyticsComponentsLookup.FirebaseUserProperty;
        var component = (FirebaseUserPropertyComponent)CreateComponent(index, typeof(FirebaseUserPropertyComponent));
        component.name = newName;
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseUserProperty(string newName, string newValue) {
        var index = AnalyticsComponentsLookup.FirebaseUserProperty;
        var component = (FirebaseUserPropertyComponent)CreateComponent(index, typeof(FirebaseUserPropertyComponent));
        component.name = newName;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseUserProperty() {
        RemoveComponent(AnalyticsComponentsLookup.FirebaseUserProperty);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(AnalyticsComponentsLookup.TimeRemaining); } }
    public bool hasTimeRemaining { get { return HasComponent(AnalyticsComponentsLookup.TimeRemaining); } }

    /// <summary>
    /// Stores a single float. Changing it through ReplaceTimeRemaining raises the replaced event;
    /// writing timeRemaining.value directly changes the number without any notification.
    /// </summary>
    public void AddTimeRemaining(float newValue) {
        var index = AnalyticsComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimeRemaining(float newValue) {
        var index = AnalyticsComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeRemaining() {
        RemoveComponent(AnalyticsComponentsLookup.TimeRemaining);
    }
}
public sealed partial class AnalyticsEntity : Entitas.Entity {
    /// <summary>
    /// Uses the same ViewComponent type as the Stats entity, but under AnalyticsComponentsLookup's
    /// index. The two contexts keep separate pools and slots for it.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(AnalyticsComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(AnalyticsComponentsLookup.View); } }

    public void AddView(IView newValue) {
        var index = AnalyticsComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceView(IView newValue) {
        var index = AnalyticsComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(AnalyticsComponentsLookup.View);
    }
}
public sealed partial class AnalyticsEntity : IDestroyableEntity { }
public sealed partial class AnalyticsEntity : IDestroyedEntity { }
public sealed partial class AnalyticsEntity : ITimeRemainingEntity { }
public sealed partial class AnalyticsEntity : IViewEntity { }
