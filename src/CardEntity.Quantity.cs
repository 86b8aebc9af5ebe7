public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when the component is absent.
    /// </summary>
    public QuantityComponent quantity { get { return (QuantityComponent)GetComponent(CardComponentsLookup.Quantity); } }
    public bool hasQuantity { get { return HasComponent(CardComponentsLookup.Quantity); } }

    /// <summary>
    /// Both counts are stored exactly as passed; this code does not compare value with maxValue.
    /// Both are written, since a pooled instance may carry old numbers.
    /// </summary>
    public void AddQuantity(int newValue, int newMaxValue) {
        var index = CardComponentsLookup.Quantity;
        var component = (QuantityComponent)CreateComponent(index, typeof(QuantityComponent));
        component.value = newValue;
        component.maxValue = newMaxValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both counts at once in one component, adding it if absent.
    /// </summary>
    public void ReplaceQuantity(int newValue, int newMaxValue) {
        var index = CardComponentsLookup.Quantity;
        var component = (QuantityComponent)CreateComponent(index, typeof(QuantityComponent));
        component.value = newValue;
        component.maxValue = newMaxValue;
        ReplaceComponent(index, component);
    }

    public void RemoveQuantity() {
        RemoveComponent(CardComponentsLookup.Quantity);
    }
}
