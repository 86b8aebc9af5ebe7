public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no CardResult is attached.
    /// </summary>
    public CardResultComponent cardResult { get { return (CardResultComponent)GetComponent(CardComponentsLookup.CardResult); } }
    public bool hasCardResult { get { return HasComponent(CardComponentsLookup.CardResult); } }

    /// <summary>
    /// The reference passed in is kept. Pooled instances are reused, so value is set every time
    /// before AddComponent, which throws on an existing CardResult.
    /// </summary>
    public void AddCardResult(BaseChestContentCardResult newValue) {
        var index = CardComponentsLookup.CardResult;
        var component = (CardResultComponent)CreateComponent(index, typeof(CardResultComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored result, or adds it when absent, recycling the previous component
    /// instance into the pool.
    /// </summary>
    public void ReplaceCardResult(BaseChestContentCardResult newValue) {
        var index = CardComponentsLookup.CardResult;
        var component = (CardResultComponent)CreateComponent(index, typeof(CardResultComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardResult() {
        RemoveComponent(CardComponentsLookup.CardResult);
    }
}
