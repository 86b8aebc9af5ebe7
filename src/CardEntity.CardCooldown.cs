public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no CardCooldown is attached, so check hasCardCooldown first.
    /// </summary>
    public CardCooldownComponent cardCooldown { get { return (CardCooldownComponent)GetComponent(CardComponentsLookup.CardCooldown); } }
    public bool hasCardCooldown { get { return HasComponent(CardComponentsLookup.CardCooldown); } }

    /// <summary>
    /// Entitas throws if a CardCooldown is already attached; use ReplaceCardCooldown to change the
    /// time.
    /// </summary>
    public void AddCardCooldown(float newTime) {
        var index = CardComponentsLookup.CardCooldown;
        var component = (CardCooldownComponent)CreateComponent(index, typeof(CardCooldownComponent));
        component.time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores newTime in a new or pooled component and replaces the old one. Writing
    /// cardCooldown.time directly would change the value without going through ReplaceComponent.
    /// </summary>
    public void ReplaceCardCooldown(float newTime) {
        var index = CardComponentsLookup.CardCooldown;
        var component = (CardCooldownComponent)CreateComponent(index, typeof(CardCooldownComponent));
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveCardCooldown() {
        RemoveComponent(CardComponentsLookup.CardCooldown);
    }
}
