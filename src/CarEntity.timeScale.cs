public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasTimeScale is false.
    /// </summary>
    public TimeScaleComponent timeScale { get { return (TimeScaleComponent)GetComponent(CarComponentsLookup.TimeScale); } }
    public bool hasTimeScale { get { return HasComponent(CarComponentsLookup.TimeScale); } }

    public void AddTimeScale(float newValue) {
        var index = CarComponentsLookup.TimeScale;
        // A recycled instance may hold an earlier scale, so value is overwritten.
        var component = (TimeScaleComponent)CreateComponent(index, typeof(TimeScaleComponent));
        component.value = newValue;
        // Throws if a time scale is already attached; use ReplaceTimeScale then.
        AddComponent(index, component);
    }

    public void ReplaceTimeScale(float newValue) {
        var index = CarComponentsLookup.TimeScale;
        var component = (TimeScaleComponent)CreateComponent(index, typeof(TimeScaleComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveTimeScale() {
        RemoveComponent(CarComponentsLookup.TimeScale);
    }
}
