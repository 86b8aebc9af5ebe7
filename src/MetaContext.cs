/// <summary>
/// Holds the entities of the Meta context and gives direct access to components that should exist
/// on at most one entity. Each accessor finds its entity through GetGroup with the matching
/// MetaMatcher and then GetSingleEntity, so this class caches no entity reference of its own.
/// Valued components follow a Set, Replace and Remove pattern: Set refuses a second entity, and
/// Replace falls back to Set when none exists. Flag components (Coins, Gems, Rank) instead use a
/// bool property that creates or destroys a dedicated entity.
/// </summary>
public sealed class MetaContext : Entitas.Context<MetaEntity> {

    /// <summary>
    /// Passes the component count, a starting creation index of 0, the name and type tables, a
    /// factory that wraps each entity in a SafeAERC, and a factory for new MetaEntity instances.
    /// </summary>
    public MetaContext()
            : base(MetaComponentsLookup.TotalComponents, 0, new Entitas.ContextInfo("Meta", MetaComponentsLookup.componentNames, MetaComponentsLookup.componentTypes), (Entitas.IEntity entity) => { return new Entitas.SafeAERC(entity); }, () => { return new MetaEntity(); }) {
    }

    /// <summary>
    /// Returns the only entity in the ChestsGiveInfo group; the null check in hasChestsGiveInfo
    /// relies on this being null when no entity has the component.
    /// </summary>
    public MetaEntity chestsGiveInfoEntity { get { return GetGroup(MetaMatcher.ChestsGiveInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity, so reading this while hasChestsGiveInfo is false throws
    /// NullReferenceException.
    /// </summary>
    public ChestsGiveInfoComponent chestsGiveInfo { get { return chestsGiveInfoEntity.chestsGiveInfo; } }
    public bool hasChestsGiveInfo { get { return chestsGiveInfoEntity != null; } }

    /// <summary>
    /// Keeps the component unique: throws if an entity already holds it. Otherwise it creates a
    /// fresh entity carrying only this component and returns it.
    /// </summary>
    public MetaEntity SetChestsGiveInfo(ChestsGiveInfo newValue) {
        if (hasChestsGiveInfo) {
            throw new Entitas.EntitasException("Could not set ChestsGiveInfo!\n" + this + " already has an entity with ChestsGiveInfoComponent!",
                "You should check if the context already has a chestsGiveInfoEntity before setting it or use context.ReplaceChestsGiveInfo().");
        }
        var entity = CreateEntity();
        entity.AddChestsGiveInfo(newValue);
        return entity;
    }

    /// <summary>
    /// Works as an upsert. When no entity exists it goes through SetChestsGiveInfo. Otherwise it
    /// replaces the value on the existing entity, so the same entity is kept.
    /// </summary>
    public void ReplaceChestsGiveInfo(ChestsGiveInfo newValue) {
        var entity = chestsGiveInfoEntity;
        if (entity == null) {
            entity = SetChestsGiveInfo(newValue);
        } else {
            entity.ReplaceChestsGiveInfo(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity rather than only removing the component, so anything else added to
    /// it is lost. Calling this with no such entity throws NullReferenceException.
    /// </summary>
    public void RemoveChestsGiveInfo() {
        chestsGiveInfoEntity.Destroy();
    }

    public MetaEntity coinsEntity { get { return GetGroup(MetaMatcher.Coins).GetSingleEntity(); } }

    /// <summary>
    /// Presence of the flag is presence of an entity in the Coins group.
    /// </summary>
    public bool isCoins {
        get { return coinsEntity != null; }
        set {
            var entity = coinsEntity;
            // Acts only when the requested state differs from the current one. Setting true twice
            // creates one entity, and setting false when none exists does nothing.
            if (value != (entity != null)) {
                if (value) {
                    // A new entity gets the flag, which puts it in the Coins group so later reads
                    // of coinsEntity find it.
                    CreateEntity().isCoins = true;
                } else {
                    // Turning the flag off destroys the entity that carried it.
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity gemsEntity { get { return GetGroup(MetaMatcher.Gems).GetSingleEntity(); } }

    /// <summary>
    /// Same flag pattern as isCoins, keyed on the Gems group.
    /// </summary>
    public bool isGems {
        get { return gemsEntity != null; }
        set {
            var entity = gemsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGems = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity musicEntity { get { return GetGroup(MetaMatcher.Music).GetSingleEntity(); } }
    public MusicComponent music { get { return musicEntity.music; } }
    public bool hasMusic { get { return musicEntity != null; } }

    /// <summary>
    /// Creates a Music entity holding the selection value; this throws when one already exists, so
    /// toggling should go through ReplaceMusic.
    /// </summary>
    public MetaEntity SetMusic(bool newIsSelected) {
        if (hasMusic) {
            throw new Entitas.EntitasException("Could not set Music!\n" + this + " already has an entity with MusicComponent!",
                "You should check if the context already has a musicEntity before setting it or use context.ReplaceMusic().");
        }
        var entity = CreateEntity();
        entity.AddMusic(newIsSelected);
        return entity;
    }

    /// <summary>
    /// Updates the existing Music entity in place, or creates one via SetMusic on first use.
    /// </summary>
    public void ReplaceMusic(bool newIsSelected) {
        var entity = musicEntity;
        if (entity == null) {
            entity = SetMusic(newIsSelected);
        } else {
            entity.ReplaceMusic(newIsSelected);
        }
    }

    public void RemoveMusic() {
        musicEntity.Destroy();
    }

    public MetaEntity notificationEntity { get { return GetGroup(MetaMatcher.Notification).GetSingleEntity(); } }
    public NotificationComponent notification { get { return notificationEntity.notification; } }
    public bool hasNotification { get { return notificationEntity != null; } }

    /// <summary>
    /// Same uniqueness rule as SetMusic, applied to Notification.
    /// </summary>
    public MetaEntity SetNotification(bool newIsSelected) {
        if (hasNotification) {
            throw new Entitas.EntitasException("Could not set Notification!\n" + this + " already has an entity with NotificationComponent!",
                "You should check if the context already has a notificationEntity before setting it or use context.ReplaceNotification().");
        }
        var entity = CreateEntity();
        entity.AddNotification(newIsSelected);
        return entity;
    }

    public void ReplaceNotification(bool newIsSelected) {
        var entity = notificationEntity;
        if (entity == null) {
            entity = SetNotification(newIsSelected);
        } else {
            entity.ReplaceNotification(newIsSelected);
        }
    }

    /// <summary>
    /// Destroys the notification entity itself and throws NullReferenceException if none exists.
    /// </summary>
    public void RemoveNotification() {
        notificationEntity.Destroy();
    }

    public MetaEntity rankEntity { get { return GetGroup(MetaMatcher.Rank).GetSingleEntity(); } }

    /// <summary>
    /// Same flag pattern as isCoins, keyed on the Rank group.
    /// </summary>
    public bool isRank {
        get { return rankEntity != null; }
        set {
            var entity = rankEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRank = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity resultScreenChestEntity { get { return GetGroup(MetaMatcher.ResultScreenChest).GetSingleEntity(); } }
    public ResultScreenChestComponent resultScreenChest { get { return resultScreenChestEntity.resultScreenChest; } }
    public bool hasResultScreenChest { get { return resultScreenChestEntity != null; } }

    /// <summary>
    /// Stores the chest giver id on a new unique entity and throws if a ResultScreenChest entity
    /// already exists.
    /// </summary>
    public MetaEntity SetResultScreenChest(string newChestGiverID) {
        if (hasResultScreenChest) {
            throw new Entitas.EntitasException("Could not set ResultScreenChest!\n" + this + " already has an entity with ResultScreenChestComponent!",
                "You should check if the context already has a resultScreenChestEntity before setting it or use context.ReplaceResultScreenChest().");
        }
        var entity = CreateEntity();
        entity.AddResultScreenChest(newChestGiverID);
        return entity;
    }

    /// <summary>
    /// Replaces the id on the existing entity, or creates the entity when absent.
    /// </summary>
    public void ReplaceResultScreenChest(string newChestGiverID) {
        var entity = resultScreenChestEntity;
        if (entity == null) {
            entity = SetResultScreenChest(newChestGiverID);
        } else {
            entity.ReplaceResultScreenChest(newChestGiverID);
        }
    }

    public void RemoveResultScreenChest() {
        resultScreenChestEntity.Destroy();
    }

    public MetaEntity soundsEntity { get { return GetGroup(MetaMatcher.Sounds).GetSingleEntity(); } }
    public SoundsComponent sounds { get { return soundsEntity.sounds; } }
    public bool hasSounds { get { return soundsEntity != null; } }

    /// <summary>
    /// Same uniqueness rule as SetMusic, applied to Sounds.
    /// </summary>
    public MetaEntity SetSounds(bool newIsSelected) {
        if (hasSounds) {
            throw new Entitas.EntitasException("Could not set Sounds!\n" + this + " already has an entity with SoundsComponent!",
                "You should check if the context already has a soundsEntity before setting it or use context.ReplaceSounds().");
        }
        var entity = CreateEntity();
        entity.AddSounds(newIsSelected);
        return entity;
    }

    public void ReplaceSounds(bool newIsSelected) {
        var entity = soundsEntity;
        if (entity == null) {
            entity = SetSounds(newIsSelected);
        } else {
            entity.ReplaceSounds(newIsSelected);
        }
    }

    /// <summary>
    /// Destroys the sounds entity and throws NullReferenceException if none exists.
    /// </summary>
    public void RemoveSounds() {
        soundsEntity.Destroy();
    }

    public MetaEntity vibrationEntity { get { return GetGroup(MetaMatcher.Vibration).GetSingleEntity(); } }
    public VibrationComponent vibration { get { return vibrationEntity.vibration; } }
    public bool hasVibration { get { return vibrationEntity != null; } }

    public MetaEntity SetVibration(bool newIsSelected) {
        if (hasVibration) {
            throw new Entitas.EntitasException("Could not set Vibration!\n" + this + " already has an entity with VibrationComponent!",
                "You should check if the context already has a vibrationEntity before setting it or use context.ReplaceVibration().");
        }
        var entity = CreateEntity();
        entity.AddVibration(newIsSelected);
        return entity;
    }

    /// <summary>
    /// Updates the existing Vibration entity in place, or creates one via SetVibration on first
    /// use.
    /// </summary>
    public void ReplaceVibration(bool newIsSelected) {
        var entity = vibrationEntity;
        if (entity == null) {
            entity = SetVibration(newIsSelected);
        } else {
            entity.ReplaceVibration(newIsSelected);
        }
    }

    /// <summary>
    /// Destroys the vibration entity; callers should check hasVibration first because a missing
    /// entity throws NullReferenceException.
    /// </summary>
    public void RemoveVibration() {
        vibrationEntity.Destroy();
    }
}
