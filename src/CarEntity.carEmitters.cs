public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarEmitters is false.
    /// </summary>
    public CarEmittersComponent carEmitters { get { return (CarEmittersComponent)GetComponent(CarComponentsLookup.CarEmitters); } }
    public bool hasCarEmitters { get { return HasComponent(CarComponentsLookup.CarEmitters); } }

    public void AddCarEmitters(System.Collections.Generic.Dictionary<EmitterType, EmitterEntity> newValue) {
        var index = CarComponentsLookup.CarEmitters;
        // Assigning value keeps a recycled instance from pointing at an old dictionary.
        var component = (CarEmittersComponent)CreateComponent(index, typeof(CarEmittersComponent));
        // The dictionary is kept by reference, so changing its entries later alters the component
        // without triggering a Replace.
        component.value = newValue;
        // Throws if emitters are already attached; use ReplaceCarEmitters then.
        AddComponent(index, component);
    }

    public void ReplaceCarEmitters(System.Collections.Generic.Dictionary<EmitterType, EmitterEntity> newValue) {
        var index = CarComponentsLookup.CarEmitters;
        var component = (CarEmittersComponent)CreateComponent(index, typeof(CarEmittersComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarEmitters() {
        RemoveComponent(CarComponentsLookup.CarEmitters);
    }
}
