public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasTimeRemaining is false.
    /// </summary>
    public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(CarComponentsLookup.TimeRemaining); } }
    public bool hasTimeRemaining { get { return HasComponent(CarComponentsLookup.TimeRemaining); } }

    public void AddTimeRemaining(float newValue) {
        var index = CarComponentsLookup.TimeRemaining;
        // value is set on each call, since the pool may return an instance holding a previous
        // time.
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        // Throws if the component is already attached; ReplaceTimeRemaining adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceTimeRemaining(float newValue) {
        var index = CarComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveTimeRemaining() {
        RemoveComponent(CarComponentsLookup.TimeRemaining);
    }
}
