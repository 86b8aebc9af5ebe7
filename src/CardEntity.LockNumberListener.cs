public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when absent; check hasLockNumberListener first.
    /// </summary>
    public LockNumberListenerComponent lockNumberListener { get { return (LockNumberListenerComponent)GetComponent(CardComponentsLookup.LockNumberListener); } }
    public bool hasLockNumberListener { get { return HasComponent(CardComponentsLookup.LockNumberListener); } }

    /// <summary>
    /// The list is shared with the caller, not copied. Adding again throws.
    /// </summary>
    public void AddLockNumberListener(System.Collections.Generic.List<ILockNumberListener> newValue) {
        var index = CardComponentsLookup.LockNumberListener;
        var component = (LockNumberListenerComponent)CreateComponent(index, typeof(LockNumberListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise replaces and pools the previous instance.
    /// </summary>
    public void ReplaceLockNumberListener(System.Collections.Generic.List<ILockNumberListener> newValue) {
        var index = CardComponentsLookup.LockNumberListener;
        var component = (LockNumberListenerComponent)CreateComponent(index, typeof(LockNumberListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLockNumberListener() {
        RemoveComponent(CardComponentsLookup.LockNumberListener);
    }

    /// <summary>
    /// Appends without a duplicate check, creating the list if none is attached.
    /// </summary>
    public void AddLockNumberListener(ILockNumberListener value) {
        var listeners = hasLockNumberListener
            ? lockNumberListener.value
            : new System.Collections.Generic.List<ILockNumberListener>();
        listeners.Add(value);
        ReplaceLockNumberListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; List.Remove drops only the first match.
    /// </summary>
    public void RemoveLockNumberListener(ILockNumberListener value, bool removeComponentWhenEmpty = true) {
        var listeners = lockNumberListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0, so the component is removed unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveLockNumberListener();
        } else {
            ReplaceLockNumberListener(listeners);
        }
    }
}
