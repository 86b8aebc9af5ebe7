public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when absent; check hasChestCardHealth first.
    /// </summary>
    public ChestCardHealthComponent chestCardHealth { get { return (ChestCardHealthComponent)GetComponent(CardComponentsLookup.ChestCardHealth); } }
    public bool hasChestCardHealth { get { return HasComponent(CardComponentsLookup.ChestCardHealth); } }

    /// <summary>
    /// Entitas throws if a ChestCardHealth is already attached, so changes after the first go
    /// through ReplaceChestCardHealth.
    /// </summary>
    public void AddChestCardHealth(float newValue) {
        var index = CardComponentsLookup.ChestCardHealth;
        var component = (ChestCardHealthComponent)CreateComponent(index, typeof(ChestCardHealthComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores the float exactly as passed, with no range check, in a new or pooled component that
    /// replaces or adds the current one.
    /// </summary>
    public void ReplaceChestCardHealth(float newValue) {
        var index = CardComponentsLookup.ChestCardHealth;
        var component = (ChestCardHealthComponent)CreateComponent(index, typeof(ChestCardHealthComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardHealth() {
        RemoveComponent(CardComponentsLookup.ChestCardHealth);
    }
}
