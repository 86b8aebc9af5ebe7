public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is absent.
    /// </summary>
    public RemoveCandidateRemovedListenerComponent removeCandidateRemovedListener { get { return (RemoveCandidateRemovedListenerComponent)GetComponent(CardComponentsLookup.RemoveCandidateRemovedListener); } }
    public bool hasRemoveCandidateRemovedListener { get { return HasComponent(CardComponentsLookup.RemoveCandidateRemovedListener); } }

    /// <summary>
    /// Stores the list itself, not a copy. Entitas throws if the component already exists.
    /// </summary>
    public void AddRemoveCandidateRemovedListener(System.Collections.Generic.List<IRemoveCandidateRemovedListener> newValue) {
        var index = CardComponentsLookup.RemoveCandidateRemovedListener;
        var component = (RemoveCandidateRemovedListenerComponent)CreateComponent(index, typeof(RemoveCandidateRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise swaps the component and sends the previous instance to the pool.
    /// </summary>
    public void ReplaceRemoveCandidateRemovedListener(System.Collections.Generic.List<IRemoveCandidateRemovedListener> newValue) {
        var index = CardComponentsLookup.RemoveCandidateRemovedListener;
        var component = (RemoveCandidateRemovedListenerComponent)CreateComponent(index, typeof(RemoveCandidateRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveCandidateRemovedListener() {
        RemoveComponent(CardComponentsLookup.RemoveCandidateRemovedListener);
    }

    /// <summary>
    /// Appends one entry per call, so the same listener added twice appears twice.
    /// </summary>
    public void AddRemoveCandidateRemovedListener(IRemoveCandidateRemovedListener value) {
        var listeners = hasRemoveCandidateRemovedListener
            ? removeCandidateRemovedListener.value
            : new System.Collections.Generic.List<IRemoveCandidateRemovedListener>();
        listeners.Add(value);
        ReplaceRemoveCandidateRemovedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; only the first equal entry is removed.
    /// </summary>
    public void RemoveRemoveCandidateRemovedListener(IRemoveCandidateRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = removeCandidateRemovedListener.value;
        listeners.Remove(value);
        // Example: 2 entries minus 1 is 1, so the component is replaced; only 0 with the default
        // flag removes it.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveRemoveCandidateRemovedListener();
        } else {
            ReplaceRemoveCandidateRemovedListener(listeners);
        }
    }
}
