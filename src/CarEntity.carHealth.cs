public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no health component; check hasCarHealth first.
    /// </summary>
    public CarHealthComponent carHealth { get { return (CarHealthComponent)GetComponent(CarComponentsLookup.CarHealth); } }
    public bool hasCarHealth { get { return HasComponent(CarComponentsLookup.CarHealth); } }

    public void AddCarHealth(float newAmount, float newMax) {
        var index = CarComponentsLookup.CarHealth;
        // Both amount and max are written, since a pooled instance may carry values from a
        // previous owner.
        var component = (CarHealthComponent)CreateComponent(index, typeof(CarHealthComponent));
        component.amount = newAmount;
        component.max = newMax;
        AddComponent(index, component);
    }

    public void ReplaceCarHealth(float newAmount, float newMax) {
        var index = CarComponentsLookup.CarHealth;
        var component = (CarHealthComponent)CreateComponent(index, typeof(CarHealthComponent));
        component.amount = newAmount;
        component.max = newMax;
        // Changing only amount still needs max passed in, because the whole component is replaced
        // and the old one pooled.
        ReplaceComponent(index, component);
    }

    public void RemoveCarHealth() {
        RemoveComponent(CarComponentsLookup.CarHealth);
    }
}
