public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no sorting order; check hasCarSortingOrder.
    /// </summary>
    public CarSortingOrderComponent carSortingOrder { get { return (CarSortingOrderComponent)GetComponent(CarComponentsLookup.CarSortingOrder); } }
    public bool hasCarSortingOrder { get { return HasComponent(CarComponentsLookup.CarSortingOrder); } }

    public void AddCarSortingOrder(int newValue) {
        var index = CarComponentsLookup.CarSortingOrder;
        // value is written each time, since the pool may return an instance holding a previous
        // order.
        var component = (CarSortingOrderComponent)CreateComponent(index, typeof(CarSortingOrderComponent));
        component.value = newValue;
        // Throws if a sorting order is already attached; use ReplaceCarSortingOrder.
        AddComponent(index, component);
    }

    public void ReplaceCarSortingOrder(int newValue) {
        var index = CarComponentsLookup.CarSortingOrder;
        var component = (CarSortingOrderComponent)CreateComponent(index, typeof(CarSortingOrderComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarSortingOrder() {
        RemoveComponent(CarComponentsLookup.CarSortingOrder);
    }
}
