/*
 * Gives BotEntity typed get, has, add, replace and remove members for the four Bot components,
 * each addressed by its BotComponentsLookup index. Add and Replace both take a component instance
 * from the entity's pool via CreateComponent and fill its fields. They then hand it to
 * AddComponent or ReplaceComponent, so groups and listeners see the finished values.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class BotEntity : Entitas.Entity, IHandlerEntity {

    /// <summary>
    /// The cast yields null when the component is absent, because GetComponent returns the empty
    /// slot as null.
    /// </summary>
    public BotActionComponent botAction { get { return (BotActionComponent)GetComponent(BotComponentsLookup.BotAction); } }
    public bool hasBotAction { get { return HasComponent(BotComponentsLookup.BotAction); } }

    /// <summary>
    /// AddComponent throws if the entity already holds a BotAction. For example, AddBotAction(type,
    /// 1.5f) fills abilityType and timeBefore, then stores the component at index 0.
    /// </summary>
    public void AddBotAction(CardType newAbilityType, float newTimeBefore) {
        var index = BotComponentsLookup.BotAction;
        // CreateComponent may return a previously used instance from the pool, so every field is
        // reassigned before the component is stored.
        var component = (BotActionComponent)CreateComponent(index, typeof(BotActionComponent));
        component.abilityType = newAbilityType;
        component.timeBefore = newTimeBefore;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when it is absent; otherwise it swaps the new one in and returns the
    /// previous instance to the pool.
    /// </summary>
    public void ReplaceBotAction(CardType newAbilityType, float newTimeBefore) {
        var index = BotComponentsLookup.BotAction;
        var component = (BotActionComponent)CreateComponent(index, typeof(BotActionComponent));
        component.abilityType = newAbilityType;
        component.timeBefore = newTimeBefore;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no BotAction.
    /// </summary>
    public void RemoveBotAction() {
        RemoveComponent(BotComponentsLookup.BotAction);
    }

    public BotPresetProviderComponent botPresetProvider { get { return (BotPresetProviderComponent)GetComponent(BotComponentsLookup.BotPresetProvider); } }
    public bool hasBotPresetProvider { get { return HasComponent(BotComponentsLookup.BotPresetProvider); } }

    /// <summary>
    /// BotContext's SetBotPresetProvider calls this method, and its ReplaceBotPresetProvider calls
    /// the entity-level replace below.
    /// </summary>
    public void AddBotPresetProvider(CyclicObjectProvider<BotPreset> newValue) {
        var index = BotComponentsLookup.BotPresetProvider;
        var component = (BotPresetProviderComponent)CreateComponent(index, typeof(BotPresetProviderComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBotPresetProvider(CyclicObjectProvider<BotPreset> newValue) {
        var index = BotComponentsLookup.BotPresetProvider;
        var component = (BotPresetProviderComponent)CreateComponent(index, typeof(BotPresetProviderComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBotPresetProvider() {
        RemoveComponent(BotComponentsLookup.BotPresetProvider);
    }

    public BotShellDataProviderComponent botShellDataProvider { get { return (BotShellDataProviderComponent)GetComponent(BotComponentsLookup.BotShellDataProvider); } }
    public bool hasBotShellDataProvider { get { return HasComponent(BotComponentsLookup.BotShellDataProvider); } }

    public void AddBotShellDataProvider(CyclicObjectProvider<BotShellData> newValue) {
        var index = BotComponentsLookup.BotShellDataProvider;
        var component = (BotShellDataProviderComponent)CreateComponent(index, typeof(BotShellDataProviderComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBotShellDataProvider(CyclicObjectProvider<BotShellData> newValue) {
        var index = BotComponentsLookup.BotShellDataProvider;
        var component = (BotShellDataProviderComponent)CreateComponent(index, typeof(BotShellDataProviderComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBotShellDataProvider() {
        RemoveComponent(BotComponentsLookup.BotShellDataProvider);
    }

    public HandlerComponent handler { get { return (HandlerComponent)GetComponent(BotComponentsLookup.Handler); } }
    public bool hasHandler { get { return HasComponent(BotComponentsLookup.Handler); } }

    /// <summary>
    /// The handler component refers to a CarEntity, which is an entity from a different context.
    /// </summary>
    public void AddHandler(CarEntity newValue) {
        var index = BotComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHandler(CarEntity newValue) {
        var index = BotComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no handler component.
    /// </summary>
    public void RemoveHandler() {
        RemoveComponent(BotComponentsLookup.Handler);
    }
}
