public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check hasRemoveCandidateListener first.
    /// </summary>
    public RemoveCandidateListenerComponent removeCandidateListener { get { return (RemoveCandidateListenerComponent)GetComponent(CardComponentsLookup.RemoveCandidateListener); } }
    public bool hasRemoveCandidateListener { get { return HasComponent(CardComponentsLookup.RemoveCandidateListener); } }

    /// <summary>
    /// Keeps the caller's list by reference, and later single-listener calls modify it. A second
    /// add throws.
    /// </summary>
    public void AddRemoveCandidateListener(System.Collections.Generic.List<IRemoveCandidateListener> newValue) {
        var index = CardComponentsLookup.RemoveCandidateListener;
        var component = (RemoveCandidateListenerComponent)CreateComponent(index, typeof(RemoveCandidateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new or pooled component carries the list into ReplaceComponent, which adds it when absent.
    /// </summary>
    public void ReplaceRemoveCandidateListener(System.Collections.Generic.List<IRemoveCandidateListener> newValue) {
        var index = CardComponentsLookup.RemoveCandidateListener;
        var component = (RemoveCandidateListenerComponent)CreateComponent(index, typeof(RemoveCandidateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveCandidateListener() {
        RemoveComponent(CardComponentsLookup.RemoveCandidateListener);
    }

    /// <summary>
    /// The list is changed before the replace, so the outgoing and incoming components share it.
    /// </summary>
    public void AddRemoveCandidateListener(IRemoveCandidateListener value) {
        var listeners = hasRemoveCandidateListener
            ? removeCandidateListener.value
            : new System.Collections.Generic.List<IRemoveCandidateListener>();
        listeners.Add(value);
        ReplaceRemoveCandidateListener(listeners);
    }

    /// <summary>
    /// Requires the component; a listener that is absent leaves the list unchanged.
    /// </summary>
    public void RemoveRemoveCandidateListener(IRemoveCandidateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = removeCandidateListener.value;
        listeners.Remove(value);
        // At zero entries the component is removed by default; false re-attaches the empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveRemoveCandidateListener();
        } else {
            ReplaceRemoveCandidateListener(listeners);
        }
    }
}
