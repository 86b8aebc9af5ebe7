public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasOnBumpListener is false.
    /// </summary>
    public OnBumpListenerComponent onBumpListener { get { return (OnBumpListenerComponent)GetComponent(CarComponentsLookup.OnBumpListener); } }
    public bool hasOnBumpListener { get { return HasComponent(CarComponentsLookup.OnBumpListener); } }

    public void AddOnBumpListener(System.Collections.Generic.List<IOnBumpListener> newValue) {
        var index = CarComponentsLookup.OnBumpListener;
        // value is set because a pooled instance may keep an old list.
        var component = (OnBumpListenerComponent)CreateComponent(index, typeof(OnBumpListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOnBumpListener(System.Collections.Generic.List<IOnBumpListener> newValue) {
        var index = CarComponentsLookup.OnBumpListener;
        var component = (OnBumpListenerComponent)CreateComponent(index, typeof(OnBumpListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveOnBumpListener() {
        RemoveComponent(CarComponentsLookup.OnBumpListener);
    }

    public void AddOnBumpListener(IOnBumpListener value) {
        // The attached list is extended in place, not copied; a fresh list is made only for the
        // first listener.
        var listeners = hasOnBumpListener
            ? onBumpListener.value
            : new System.Collections.Generic.List<IOnBumpListener>();
        // Duplicates are kept, so one listener added twice is stored twice.
        listeners.Add(value);
        ReplaceOnBumpListener(listeners);
    }

    public void RemoveOnBumpListener(IOnBumpListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component exists.
        var listeners = onBumpListener.value;
        listeners.Remove(value);
        // Count 0 detaches the component only while removeComponentWhenEmpty is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOnBumpListener();
        } else {
            ReplaceOnBumpListener(listeners);
        }
    }
}
