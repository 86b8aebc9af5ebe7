public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when the component is missing.
    /// </summary>
    public CardLevelListenerComponent cardLevelListener { get { return (CardLevelListenerComponent)GetComponent(CardComponentsLookup.CardLevelListener); } }
    public bool hasCardLevelListener { get { return HasComponent(CardComponentsLookup.CardLevelListener); } }

    /// <summary>
    /// The caller's list becomes the component's list; a second add throws in Entitas.
    /// </summary>
    public void AddCardLevelListener(System.Collections.Generic.List<ICardLevelListener> newValue) {
        var index = CardComponentsLookup.CardLevelListener;
        var component = (CardLevelListenerComponent)CreateComponent(index, typeof(CardLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh or pooled component wraps the list; ReplaceComponent adds it if absent.
    /// </summary>
    public void ReplaceCardLevelListener(System.Collections.Generic.List<ICardLevelListener> newValue) {
        var index = CardComponentsLookup.CardLevelListener;
        var component = (CardLevelListenerComponent)CreateComponent(index, typeof(CardLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardLevelListener() {
        RemoveComponent(CardComponentsLookup.CardLevelListener);
    }

    /// <summary>
    /// Creates the list on the first call and appends on later ones, without checking for
    /// duplicates.
    /// </summary>
    public void AddCardLevelListener(ICardLevelListener value) {
        var listeners = hasCardLevelListener
            ? cardLevelListener.value
            : new System.Collections.Generic.List<ICardLevelListener>();
        listeners.Add(value);
        ReplaceCardLevelListener(listeners);
    }

    /// <summary>
    /// Requires the component, since the getter throws otherwise. List.Remove takes out only the
    /// first match.
    /// </summary>
    public void RemoveCardLevelListener(ICardLevelListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardLevelListener.value;
        listeners.Remove(value);
        // Default true removes the component at zero entries; false keeps it attached and empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardLevelListener();
        } else {
            ReplaceCardLevelListener(listeners);
        }
    }
}
