public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no CardFeature is attached; hasCardFeature is the non-throwing
    /// test.
    /// </summary>
    public CardFeatureComponent cardFeature { get { return (CardFeatureComponent)GetComponent(CardComponentsLookup.CardFeature); } }
    public bool hasCardFeature { get { return HasComponent(CardComponentsLookup.CardFeature); } }

    /// <summary>
    /// Both fields are assigned because a pooled instance may still hold info and handler from an
    /// earlier use. The handler is a reference to another CardEntity, not a copy.
    /// </summary>
    public void AddCardFeature(CardFeatureInfo newInfo, CardEntity newHandler) {
        var index = CardComponentsLookup.CardFeature;
        var component = (CardFeatureComponent)CreateComponent(index, typeof(CardFeatureComponent));
        component.info = newInfo;
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in one component holding both new values, so info and handler change in a single
    /// ReplaceComponent call.
    /// </summary>
    public void ReplaceCardFeature(CardFeatureInfo newInfo, CardEntity newHandler) {
        var index = CardComponentsLookup.CardFeature;
        var component = (CardFeatureComponent)CreateComponent(index, typeof(CardFeatureComponent));
        component.info = newInfo;
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveCardFeature() {
        RemoveComponent(CardComponentsLookup.CardFeature);
    }
}
