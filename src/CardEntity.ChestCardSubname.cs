public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent.
    /// </summary>
    public ChestCardSubnameComponent chestCardSubname { get { return (ChestCardSubnameComponent)GetComponent(CardComponentsLookup.ChestCardSubname); } }
    public bool hasChestCardSubname { get { return HasComponent(CardComponentsLookup.ChestCardSubname); } }

    /// <summary>
    /// Keeps the string reference as given, null included. A second add on the same entity throws.
    /// </summary>
    public void AddChestCardSubname(string newValue) {
        var index = CardComponentsLookup.ChestCardSubname;
        var component = (ChestCardSubnameComponent)CreateComponent(index, typeof(ChestCardSubnameComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored subname, or adds it if missing; the previous instance returns to the
    /// pool.
    /// </summary>
    public void ReplaceChestCardSubname(string newValue) {
        var index = CardComponentsLookup.ChestCardSubname;
        var component = (ChestCardSubnameComponent)CreateComponent(index, typeof(ChestCardSubnameComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardSubname() {
        RemoveComponent(CardComponentsLookup.ChestCardSubname);
    }
}
