public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasBotCooldown is false.
    /// </summary>
    public BotCooldownComponent botCooldown { get { return (BotCooldownComponent)GetComponent(CarComponentsLookup.BotCooldown); } }
    public bool hasBotCooldown { get { return HasComponent(CarComponentsLookup.BotCooldown); } }

    public void AddBotCooldown(float newValue) {
        var index = CarComponentsLookup.BotCooldown;
        // CreateComponent can return a pooled instance; value is set so that an older cooldown
        // does not carry over.
        var component = (BotCooldownComponent)CreateComponent(index, typeof(BotCooldownComponent));
        component.value = newValue;
        // Throws if a cooldown is already attached.
        AddComponent(index, component);
    }

    public void ReplaceBotCooldown(float newValue) {
        var index = CarComponentsLookup.BotCooldown;
        var component = (BotCooldownComponent)CreateComponent(index, typeof(BotCooldownComponent));
        component.value = newValue;
        // Adds the component when it is missing and otherwise replaces it, returning the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveBotCooldown() {
        RemoveComponent(CarComponentsLookup.BotCooldown);
    }
}
