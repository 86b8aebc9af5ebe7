public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasShieldListener is false.
    /// </summary>
    public ShieldListenerComponent shieldListener { get { return (ShieldListenerComponent)GetComponent(CarComponentsLookup.ShieldListener); } }
    public bool hasShieldListener { get { return HasComponent(CarComponentsLookup.ShieldListener); } }

    public void AddShieldListener(System.Collections.Generic.List<IShieldListener> newValue) {
        var index = CarComponentsLookup.ShieldListener;
        // A pooled instance may hold a stale list, so value is set first.
        var component = (ShieldListenerComponent)CreateComponent(index, typeof(ShieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShieldListener(System.Collections.Generic.List<IShieldListener> newValue) {
        var index = CarComponentsLookup.ShieldListener;
        var component = (ShieldListenerComponent)CreateComponent(index, typeof(ShieldListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and pools the previous
        // instance.
        ReplaceComponent(index, component);
    }

    public void RemoveShieldListener() {
        RemoveComponent(CarComponentsLookup.ShieldListener);
    }

    public void AddShieldListener(IShieldListener value) {
        // Reuses the attached list by reference; only the first listener leads to a new list.
        var listeners = hasShieldListener
            ? shieldListener.value
            : new System.Collections.Generic.List<IShieldListener>();
        // Adding one listener twice stores it twice.
        listeners.Add(value);
        ReplaceShieldListener(listeners);
    }

    public void RemoveShieldListener(IShieldListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = shieldListener.value;
        listeners.Remove(value);
        // Example: removing the last listener gives Count 0, so the component is detached unless
        // false was passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveShieldListener();
        } else {
            ReplaceShieldListener(listeners);
        }
    }
}
