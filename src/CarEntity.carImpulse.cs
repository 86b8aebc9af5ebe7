public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarImpulse is false.
    /// </summary>
    public CarImpulseComponent carImpulse { get { return (CarImpulseComponent)GetComponent(CarComponentsLookup.CarImpulse); } }
    public bool hasCarImpulse { get { return HasComponent(CarComponentsLookup.CarImpulse); } }

    public void AddCarImpulse(UnityEngine.Vector2 newValue) {
        var index = CarComponentsLookup.CarImpulse;
        // The pool may hand back an instance with an older impulse, which the next line
        // overwrites.
        var component = (CarImpulseComponent)CreateComponent(index, typeof(CarImpulseComponent));
        // Vector2 is a struct, so the component holds its own copy.
        component.value = newValue;
        // Throws if an impulse is already attached; use ReplaceCarImpulse then.
        AddComponent(index, component);
    }

    public void ReplaceCarImpulse(UnityEngine.Vector2 newValue) {
        var index = CarComponentsLookup.CarImpulse;
        var component = (CarImpulseComponent)CreateComponent(index, typeof(CarImpulseComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarImpulse() {
        RemoveComponent(CarComponentsLookup.CarImpulse);
    }
}
