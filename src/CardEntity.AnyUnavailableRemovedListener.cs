public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when no component is attached, so callers must test
    /// hasAnyUnavailableRemovedListener first.
    /// </summary>
    public AnyUnavailableRemovedListenerComponent anyUnavailableRemovedListener { get { return (AnyUnavailableRemovedListenerComponent)GetComponent(CardComponentsLookup.AnyUnavailableRemovedListener); } }
    public bool hasAnyUnavailableRemovedListener { get { return HasComponent(CardComponentsLookup.AnyUnavailableRemovedListener); } }

    public void AddAnyUnavailableRemovedListener(System.Collections.Generic.List<IAnyUnavailableRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyUnavailableRemovedListener;
        var component = (AnyUnavailableRemovedListenerComponent)CreateComponent(index, typeof(AnyUnavailableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Wraps the list in a new or pooled component instead of editing the current one in place,
    /// then lets ReplaceComponent swap it in.
    /// </summary>
    public void ReplaceAnyUnavailableRemovedListener(System.Collections.Generic.List<IAnyUnavailableRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyUnavailableRemovedListener;
        var component = (AnyUnavailableRemovedListenerComponent)CreateComponent(index, typeof(AnyUnavailableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUnavailableRemovedListener() {
        RemoveComponent(CardComponentsLookup.AnyUnavailableRemovedListener);
    }

    /// <summary>
    /// Reuses the attached list when there is one. Each call adds one entry, so three calls with
    /// the same listener leave three entries.
    /// </summary>
    public void AddAnyUnavailableRemovedListener(IAnyUnavailableRemovedListener value) {
        var listeners = hasAnyUnavailableRemovedListener
            ? anyUnavailableRemovedListener.value
            : new System.Collections.Generic.List<IAnyUnavailableRemovedListener>();
        listeners.Add(value);
        ReplaceAnyUnavailableRemovedListener(listeners);
    }

    /// <summary>
    /// The flag defaults to true, so a plain call that empties the list also removes the component,
    /// and the next single-listener add then starts a fresh list.
    /// </summary>
    public void RemoveAnyUnavailableRemovedListener(IAnyUnavailableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyUnavailableRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyUnavailableRemovedListener();
        } else {
            ReplaceAnyUnavailableRemovedListener(listeners);
        }
    }
}
