public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when the component is missing.
    /// </summary>
    public LockNumberComponent lockNumber { get { return (LockNumberComponent)GetComponent(CardComponentsLookup.LockNumber); } }
    public bool hasLockNumber { get { return HasComponent(CardComponentsLookup.LockNumber); } }

    /// <summary>
    /// Keeps the int as given, with no range check. A pooled instance is overwritten here, and a
    /// second add throws.
    /// </summary>
    public void AddLockNumber(int newValue) {
        var index = CardComponentsLookup.LockNumber;
        var component = (LockNumberComponent)CreateComponent(index, typeof(LockNumberComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes the new number into a fresh or pooled component and swaps it in, adding it when
    /// absent.
    /// </summary>
    public void ReplaceLockNumber(int newValue) {
        var index = CardComponentsLookup.LockNumber;
        var component = (LockNumberComponent)CreateComponent(index, typeof(LockNumberComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLockNumber() {
        RemoveComponent(CardComponentsLookup.LockNumber);
    }
}
