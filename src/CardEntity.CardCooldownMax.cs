public partial class CardEntity {
    /// <summary>
    /// Throws when no CardCooldownMax is attached, since it reads through GetComponent.
    /// </summary>
    public CardCooldownMaxComponent cardCooldownMax { get { return (CardCooldownMaxComponent)GetComponent(CardComponentsLookup.CardCooldownMax); } }
    public bool hasCardCooldownMax { get { return HasComponent(CardComponentsLookup.CardCooldownMax); } }

    /// <summary>
    /// Only one CardCooldownMax can exist per entity; a second Add throws, so later changes go
    /// through ReplaceCardCooldownMax.
    /// </summary>
    public void AddCardCooldownMax(float newValue) {
        var index = CardComponentsLookup.CardCooldownMax;
        var component = (CardCooldownMaxComponent)CreateComponent(index, typeof(CardCooldownMaxComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The float is stored as given, with no comparison to cardCooldown.time, so 0 or a negative
    /// value is kept unchanged.
    /// </summary>
    public void ReplaceCardCooldownMax(float newValue) {
        var index = CardComponentsLookup.CardCooldownMax;
        var component = (CardCooldownMaxComponent)CreateComponent(index, typeof(CardCooldownMaxComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardCooldownMax() {
        RemoveComponent(CardComponentsLookup.CardCooldownMax);
    }
}
