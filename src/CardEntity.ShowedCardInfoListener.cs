public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent; test hasShowedCardInfoListener first.
    /// </summary>
    public ShowedCardInfoListenerComponent showedCardInfoListener { get { return (ShowedCardInfoListenerComponent)GetComponent(CardComponentsLookup.ShowedCardInfoListener); } }
    public bool hasShowedCardInfoListener { get { return HasComponent(CardComponentsLookup.ShowedCardInfoListener); } }

    /// <summary>
    /// The list is stored by reference and shared with the caller. Adding while present throws.
    /// </summary>
    public void AddShowedCardInfoListener(System.Collections.Generic.List<IShowedCardInfoListener> newValue) {
        var index = CardComponentsLookup.ShowedCardInfoListener;
        var component = (ShowedCardInfoListenerComponent)CreateComponent(index, typeof(ShowedCardInfoListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise replaces and recycles the previous instance.
    /// </summary>
    public void ReplaceShowedCardInfoListener(System.Collections.Generic.List<IShowedCardInfoListener> newValue) {
        var index = CardComponentsLookup.ShowedCardInfoListener;
        var component = (ShowedCardInfoListenerComponent)CreateComponent(index, typeof(ShowedCardInfoListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShowedCardInfoListener() {
        RemoveComponent(CardComponentsLookup.ShowedCardInfoListener);
    }

    /// <summary>
    /// Appends without checking duplicates, creating the list on first use.
    /// </summary>
    public void AddShowedCardInfoListener(IShowedCardInfoListener value) {
        var listeners = hasShowedCardInfoListener
            ? showedCardInfoListener.value
            : new System.Collections.Generic.List<IShowedCardInfoListener>();
        listeners.Add(value);
        ReplaceShowedCardInfoListener(listeners);
    }

    /// <summary>
    /// Requires the component; List.Remove removes the first matching entry only.
    /// </summary>
    public void RemoveShowedCardInfoListener(IShowedCardInfoListener value, bool removeComponentWhenEmpty = true) {
        var listeners = showedCardInfoListener.value;
        listeners.Remove(value);
        // Removing the only listener leaves 0, so the component goes unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveShowedCardInfoListener();
        } else {
            ReplaceShowedCardInfoListener(listeners);
        }
    }
}
