public partial class CardEntity {
    /// <summary>
    /// Reading without the component attached throws, since this goes straight to GetComponent.
    /// </summary>
    public AnyUseCandidateListenerComponent anyUseCandidateListener { get { return (AnyUseCandidateListenerComponent)GetComponent(CardComponentsLookup.AnyUseCandidateListener); } }
    public bool hasAnyUseCandidateListener { get { return HasComponent(CardComponentsLookup.AnyUseCandidateListener); } }

    /// <summary>
    /// No copy is made, so later single-listener calls on this entity change the very list passed
    /// here. A second Add on the same entity throws in Entitas.
    /// </summary>
    public void AddAnyUseCandidateListener(System.Collections.Generic.List<IAnyUseCandidateListener> newValue) {
        var index = CardComponentsLookup.AnyUseCandidateListener;
        var component = (AnyUseCandidateListenerComponent)CreateComponent(index, typeof(AnyUseCandidateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUseCandidateListener(System.Collections.Generic.List<IAnyUseCandidateListener> newValue) {
        var index = CardComponentsLookup.AnyUseCandidateListener;
        var component = (AnyUseCandidateListenerComponent)CreateComponent(index, typeof(AnyUseCandidateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUseCandidateListener() {
        RemoveComponent(CardComponentsLookup.AnyUseCandidateListener);
    }

    /// <summary>
    /// The new listener is appended to the end, so listeners keep the order in which they were
    /// added.
    /// </summary>
    public void AddAnyUseCandidateListener(IAnyUseCandidateListener value) {
        var listeners = hasAnyUseCandidateListener
            ? anyUseCandidateListener.value
            : new System.Collections.Generic.List<IAnyUseCandidateListener>();
        listeners.Add(value);
        ReplaceAnyUseCandidateListener(listeners);
    }

    /// <summary>
    /// Requires the component; List.Remove compares entries with Equals and takes out only the
    /// first match.
    /// </summary>
    public void RemoveAnyUseCandidateListener(IAnyUseCandidateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyUseCandidateListener.value;
        listeners.Remove(value);
        // Example: one listener removed leaves 0 entries, so the component is removed. With false
        // passed, the else branch re-attaches the empty list instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyUseCandidateListener();
        } else {
            ReplaceAnyUseCandidateListener(listeners);
        }
    }
}
