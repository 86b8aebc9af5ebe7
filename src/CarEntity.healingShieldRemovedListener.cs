public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent when the component is absent; check
    /// hasHealingShieldRemovedListener first.
    /// </summary>
    public HealingShieldRemovedListenerComponent healingShieldRemovedListener { get { return (HealingShieldRemovedListenerComponent)GetComponent(CarComponentsLookup.HealingShieldRemovedListener); } }
    public bool hasHealingShieldRemovedListener { get { return HasComponent(CarComponentsLookup.HealingShieldRemovedListener); } }

    public void AddHealingShieldRemovedListener(System.Collections.Generic.List<IHealingShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.HealingShieldRemovedListener;
        // A pooled instance may still reference an earlier list, so value is overwritten before
        // attaching.
        var component = (HealingShieldRemovedListenerComponent)CreateComponent(index, typeof(HealingShieldRemovedListenerComponent));
        component.value = newValue;
        // Throws if the component already exists; the single-listener Add goes through Replace
        // instead.
        AddComponent(index, component);
    }

    public void ReplaceHealingShieldRemovedListener(System.Collections.Generic.List<IHealingShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.HealingShieldRemovedListener;
        var component = (HealingShieldRemovedListenerComponent)CreateComponent(index, typeof(HealingShieldRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealingShieldRemovedListener() {
        RemoveComponent(CarComponentsLookup.HealingShieldRemovedListener);
    }

    public void AddHealingShieldRemovedListener(IHealingShieldRemovedListener value) {
        // The attached list is reused by reference and changed in place; a new list appears only
        // when there is no component.
        var listeners = hasHealingShieldRemovedListener
            ? healingShieldRemovedListener.value
            : new System.Collections.Generic.List<IHealingShieldRemovedListener>();
        // Duplicates are stored, so one listener added twice needs two removals.
        listeners.Add(value);
        ReplaceHealingShieldRemovedListener(listeners);
    }

    public void RemoveHealingShieldRemovedListener(IHealingShieldRemovedListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = healingShieldRemovedListener.value;
        listeners.Remove(value);
        // Example: removing the only listener gives Count 0, so by default the component is
        // removed rather than replaced.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveHealingShieldRemovedListener();
        } else {
            ReplaceHealingShieldRemovedListener(listeners);
        }
    }
}
