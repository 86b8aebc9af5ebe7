public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarPhysics is false.
    /// </summary>
    public CarPhysicsComponent carPhysics { get { return (CarPhysicsComponent)GetComponent(CarComponentsLookup.CarPhysics); } }
    public bool hasCarPhysics { get { return HasComponent(CarComponentsLookup.CarPhysics); } }

    public void AddCarPhysics(ICarPhysicsControlView newValue) {
        var index = CarComponentsLookup.CarPhysics;
        // A recycled instance may still reference an earlier value, which the assignment
        // overwrites.
        var component = (CarPhysicsComponent)CreateComponent(index, typeof(CarPhysicsComponent));
        component.value = newValue;
        // Throws if physics is already attached; ReplaceCarPhysics adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCarPhysics(ICarPhysicsControlView newValue) {
        var index = CarComponentsLookup.CarPhysics;
        var component = (CarPhysicsComponent)CreateComponent(index, typeof(CarPhysicsComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and returns the old instance
        // to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarPhysics() {
        RemoveComponent(CarComponentsLookup.CarPhysics);
    }
}
