/*
 * Builds the Bot entity store and adds context-level access to two components meant to exist on at
 * most one entity each: the preset provider and the shell data provider. Each is found through a
 * group built from BotMatcher. Set creates a new entity and throws if one already exists. Replace
 * updates the existing entity or falls back to Set, and Remove destroys that whole entity.
 */
using Entitas;

public sealed class BotContext : Entitas.Context<BotEntity> {

    public BotContext()
        : base(BotComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Bot",
                   BotComponentsLookup.componentNames,
                   BotComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new BotEntity())
        { }

    /// <summary>
    /// GetSingleEntity returns null when no entity has the component and throws when more than one
    /// does.
    /// </summary>
    public BotEntity botPresetProviderEntity { get { return GetGroup(BotMatcher.BotPresetProvider).GetSingleEntity(); } }
    
    /// <summary>
    /// Throws NullReferenceException when no entity holds the component, so check
    /// hasBotPresetProvider first.
    /// </summary>
    public BotPresetProviderComponent botPresetProvider { get { return botPresetProviderEntity.botPresetProvider; } }
    
    public bool hasBotPresetProvider { get { return botPresetProviderEntity != null; } }

    /// <summary>
    /// Calling Set when an entity already exists throws EntitasException, so use Replace when it is
    /// unknown whether one exists.
    /// </summary>
    public BotEntity SetBotPresetProvider(CyclicObjectProvider<BotPreset> newValue) {
        if (hasBotPresetProvider) {
            throw new Entitas.EntitasException("Could not set BotPresetProvider!\n" + this + " already has an entity with BotPresetProviderComponent!",
                "You should check if the context already has a botPresetProviderEntity before setting it or use context.ReplaceBotPresetProvider().");
        }
        var entity = CreateEntity();
        entity.AddBotPresetProvider(newValue);
        return entity;
    }

    public void ReplaceBotPresetProvider(CyclicObjectProvider<BotPreset> newValue) {
        var entity = botPresetProviderEntity;
        if (entity == null) {
            entity = SetBotPresetProvider(newValue);
        } else {
            entity.ReplaceBotPresetProvider(newValue);
        }
    }

    /// <summary>
    /// Destroys the entity itself, not just the component, so any other components on it go too;
    /// with no such entity this throws NullReferenceException.
    /// </summary>
    public void RemoveBotPresetProvider() {
        botPresetProviderEntity.Destroy();
    }

    public BotEntity botShellDataProviderEntity { get { return GetGroup(BotMatcher.BotShellDataProvider).GetSingleEntity(); } }
    
    public BotShellDataProviderComponent botShellDataProvider { get { return botShellDataProviderEntity.botShellDataProvider; } }
    
    public bool hasBotShellDataProvider { get { return botShellDataProviderEntity != null; } }

    public BotEntity SetBotShellDataProvider(CyclicObjectProvider<BotShellData> newValue) {
        if (hasBotShellDataProvider) {
            throw new Entitas.EntitasException("Could not set BotShellDataProvider!\n" + this + " already has an entity with BotShellDataProviderComponent!",
                "You should check if the context already has a botShellDataProviderEntity before setting it or use context.ReplaceBotShellDataProvider().");
        }
        var entity = CreateEntity();
        entity.AddBotShellDataProvider(newValue);
        return entity;
    }

    public void ReplaceBotShellDataProvider(CyclicObjectProvider<BotShellData> newValue) {
        var entity = botShellDataProviderEntity;
        if (entity == null) {
            entity = SetBotShellDataProvider(newValue);
        } else {
            entity.ReplaceBotShellDataProvider(newValue);
        }
    }

    /// <summary>
    /// Follows the same rule as RemoveBotPresetProvider: the whole entity is destroyed, and it
    /// throws if none exists.
    /// </summary>
    public void RemoveBotShellDataProvider() {
        botShellDataProviderEntity.Destroy();
    }
}
