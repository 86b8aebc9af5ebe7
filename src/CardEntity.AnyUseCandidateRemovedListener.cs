public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent; the has-property below is the non-throwing check.
    /// </summary>
    public AnyUseCandidateRemovedListenerComponent anyUseCandidateRemovedListener { get { return (AnyUseCandidateRemovedListenerComponent)GetComponent(CardComponentsLookup.AnyUseCandidateRemovedListener); } }
    public bool hasAnyUseCandidateRemovedListener { get { return HasComponent(CardComponentsLookup.AnyUseCandidateRemovedListener); } }

    public void AddAnyUseCandidateRemovedListener(System.Collections.Generic.List<IAnyUseCandidateRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyUseCandidateRemovedListener;
        var component = (AnyUseCandidateRemovedListenerComponent)CreateComponent(index, typeof(AnyUseCandidateRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing, otherwise replaces it and pools the old instance. Either
    /// way the list reference is stored as given.
    /// </summary>
    public void ReplaceAnyUseCandidateRemovedListener(System.Collections.Generic.List<IAnyUseCandidateRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyUseCandidateRemovedListener;
        var component = (AnyUseCandidateRemovedListenerComponent)CreateComponent(index, typeof(AnyUseCandidateRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUseCandidateRemovedListener() {
        RemoveComponent(CardComponentsLookup.AnyUseCandidateRemovedListener);
    }

    /// <summary>
    /// The list is mutated before the replace, so the component that is swapped out already shows
    /// the added listener too; both share one list.
    /// </summary>
    public void AddAnyUseCandidateRemovedListener(IAnyUseCandidateRemovedListener value) {
        var listeners = hasAnyUseCandidateRemovedListener
            ? anyUseCandidateRemovedListener.value
            : new System.Collections.Generic.List<IAnyUseCandidateRemovedListener>();
        listeners.Add(value);
        ReplaceAnyUseCandidateRemovedListener(listeners);
    }

    /// <summary>
    /// Calling this on an entity without the component throws at the getter, before the list is
    /// touched.
    /// </summary>
    public void RemoveAnyUseCandidateRemovedListener(IAnyUseCandidateRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyUseCandidateRemovedListener.value;
        listeners.Remove(value);
        // Both conditions must hold to remove: the flag is true and no entries remain, e.g. 2
        // entries minus 1 leaves 1, so the component is replaced.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyUseCandidateRemovedListener();
        } else {
            ReplaceAnyUseCandidateRemovedListener(listeners);
        }
    }
}
