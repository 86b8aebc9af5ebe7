public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarTorque is false.
    /// </summary>
    public CarTorqueComponent carTorque { get { return (CarTorqueComponent)GetComponent(CarComponentsLookup.CarTorque); } }
    public bool hasCarTorque { get { return HasComponent(CarComponentsLookup.CarTorque); } }

    public void AddCarTorque(float newValue) {
        var index = CarComponentsLookup.CarTorque;
        // The pool may return an instance with an older torque, so value is overwritten.
        var component = (CarTorqueComponent)CreateComponent(index, typeof(CarTorqueComponent));
        component.value = newValue;
        // Throws if torque is already attached; ReplaceCarTorque adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCarTorque(float newValue) {
        var index = CarComponentsLookup.CarTorque;
        var component = (CarTorqueComponent)CreateComponent(index, typeof(CarTorqueComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarTorque() {
        RemoveComponent(CarComponentsLookup.CarTorque);
    }
}
