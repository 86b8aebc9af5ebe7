/*
 * Stores the Stats entities and gives context-level access to the counters that are meant to live
 * on one entity each. Every accessor fetches the group for its component's matcher from
 * StatsMatcher and takes that group's single entity, which is null when none exists. So hasX is a
 * null check, and reading the value without one throws. SetX creates a new entity and throws if
 * one already carries the component, ReplaceX updates that entity or falls back to SetX, and
 * RemoveX destroys the whole entity. CopsDestroyed carries no value, so a bool property creates or
 * destroys its entity instead.
 */
#pragma warning disable 0109

using Entitas;

public sealed class StatsContext : Entitas.Context<StatsEntity> {

    /// <summary>
    /// Passes the component count from the lookup so each entity gets one slot per index. It also
    /// passes a starting creation index of 0, the name and type tables for debug output, a factory
    /// that attaches a SafeAERC to each entity, and a factory for new StatsEntity objects.
    /// </summary>
    public StatsContext() : base(StatsComponentsLookup.TotalComponents,
                                 0,
                                 new ContextInfo(
                                     "Stats",
                                     StatsComponentsLookup.componentNames, 
                                     StatsComponentsLookup.componentTypes
                                 ),
                                 (entity) => new SafeAERC(entity),
                                 () => new StatsEntity()) {
    }

    /// <summary>
    /// Looked up on every read rather than stored, so it reflects the current group. It is null
    /// when no entity has BucksSpend.
    /// </summary>
    public StatsEntity bucksSpendEntity { get { return GetGroup(StatsMatcher.BucksSpend).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity directly, so it throws NullReferenceException when hasBucksSpend is
    /// false. Check hasBucksSpend first.
    /// </summary>
    public BucksSpendComponent bucksSpend { get { return bucksSpendEntity.bucksSpend; } }
    public bool hasBucksSpend { get { return bucksSpendEntity != null; } }
    /// <summary>
    /// Keeps BucksSpend on at most one entity by throwing instead of creating a second. Its value
    /// is a float, while the other counters here take int.
    /// </summary>
    public StatsEntity SetBucksSpend(float newValue) {
        if (hasBucksSpend) {
            throw new Entitas.EntitasException("Could not set BucksSpend!\n" + this + " already has an entity with BucksSpendComponent!",
                "You should check if the context already has a bucksSpendEntity before setting it or use context.ReplaceBucksSpend().");
        }
        var entity = CreateEntity();
        entity.AddBucksSpend(newValue);
        return entity;
    }

    /// <summary>
    /// Works whether or not the entity exists. With none, ReplaceBucksSpend(2.5f) creates it
    /// through SetBucksSpend; a later ReplaceBucksSpend(4f) changes the value on that same entity
    /// instead of making another.
    /// </summary>
    public void ReplaceBucksSpend(float newValue) {
        var entity = bucksSpendEntity;
        if (entity == null) {
            entity = SetBucksSpend(newValue);
        } else {
            entity.ReplaceBucksSpend(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity, not only the component, so anything else on it goes too. With no
    /// BucksSpend entity the call throws NullReferenceException.
    /// </summary>
    public void RemoveBucksSpend() {
        bucksSpendEntity.Destroy();
    }

    /// <summary>
    /// Same single-entity pattern as BucksSpend, using the CardsInMatchUsed group. It is null when
    /// absent.
    /// </summary>
    public StatsEntity cardsInMatchUsedEntity { get { return GetGroup(StatsMatcher.CardsInMatchUsed).GetSingleEntity(); } }
    public CardsInMatchUsedComponent cardsInMatchUsed { get { return cardsInMatchUsedEntity.cardsInMatchUsed; } }
    public bool hasCardsInMatchUsed { get { return cardsInMatchUsedEntity != null; } }
    /// <summary>
    /// Throws EntitasException if a CardsInMatchUsed entity already exists. A caller that cannot be
    /// sure should use ReplaceCardsInMatchUsed.
    /// </summary>
    public StatsEntity SetCardsInMatchUsed(int newValue) {
        if (hasCardsInMatchUsed) {
            throw new Entitas.EntitasException("Could not set CardsInMatchUsed!\n" + this + " already has an entity with CardsInMatchUsedComponent!",
                "You should check if the context already has a cardsInMatchUsedEntity before setting it or use context.ReplaceCardsInMatchUsed().");
        }
        var entity = CreateEntity();
        entity.AddCardsInMatchUsed(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity on the first call and replaces the int afterward. For example, calling
    /// with 0 then 3 leaves one entity holding 3.
    /// </summary>
    public void ReplaceCardsInMatchUsed(int newValue) {
        var entity = cardsInMatchUsedEntity;
        if (entity == null) {
            entity = SetCardsInMatchUsed(newValue);
        } else {
            entity.ReplaceCardsInMatchUsed(newValue);
        }
    }

    /// <summary>
    /// Calling this twice in a row throws, because the second lookup finds no entity and yields
    /// null.
    /// </summary>
    public void RemoveCardsInMatchUsed() {
        cardsInMatchUsedEntity.Destroy();
    }

    /// <summary>
    /// Every CoinsSpend accessor below derives from this group lookup.
    /// </summary>
    public StatsEntity coinsSpendEntity { get { return GetGroup(StatsMatcher.CoinsSpend).GetSingleEntity(); } }
    public CoinsSpendComponent coinsSpend { get { return coinsSpendEntity.coinsSpend; } }
    public bool hasCoinsSpend { get { return coinsSpendEntity != null; } }
    /// <summary>
    /// Creates the only CoinsSpend entity; a second call while it exists throws.
    /// </summary>
    public StatsEntity SetCoinsSpend(int newValue) {
        if (hasCoinsSpend) {
            throw new Entitas.EntitasException("Could not set CoinsSpend!\n" + this + " already has an entity with CoinsSpendComponent!",
                "You should check if the context already has a coinsSpendEntity before setting it or use context.ReplaceCoinsSpend().");
        }
        var entity = CreateEntity();
        entity.AddCoinsSpend(newValue);
        return entity;
    }

    /// <summary>
    /// Falls back to SetCoinsSpend only when the lookup found nothing, so the uniqueness check
    /// there never fires from this path.
    /// </summary>
    public void ReplaceCoinsSpend(int newValue) {
        var entity = coinsSpendEntity;
        if (entity == null) {
            entity = SetCoinsSpend(newValue);
        } else {
            entity.ReplaceCoinsSpend(newValue);
        }
    }

    public void RemoveCoinsSpend() {
        coinsSpendEntity.Destroy();
    }

    /// <summary>
    /// Entity carrying the CopsDestroyed flag, or null. The flag has no value to read, only
    /// presence.
    /// </summary>
    public StatsEntity copsDestroyedEntity { get { return GetGroup(StatsMatcher.CopsDestroyed).GetSingleEntity(); } }
    /// <summary>
    /// Reading reports whether a flagged entity exists. Writing true creates a new entity with the
    /// flag; writing false destroys the flagged entity along with anything else on it.
    /// </summary>
    public bool isCopsDestroyed {
        get { return copsDestroyedEntity != null; }
        set {
            var entity = copsDestroyedEntity;
            // Acts only when the requested state differs from the current one. So setting true
            // twice does not make a second entity, and setting false with none present never calls
            // Destroy on null.
            if (value != (entity != null)) {
                if (value) {
                    // The new entity's own isCopsDestroyed setter marks it, which is what makes
                    // copsDestroyedEntity find it on the next read.
                    CreateEntity().isCopsDestroyed = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Single-entity access for CountRace; null when absent.
    /// </summary>
    public StatsEntity countRaceEntity { get { return GetGroup(StatsMatcher.CountRace).GetSingleEntity(); } }
    public CountRaceComponent countRace { get { return countRaceEntity.countRace; } }
    public bool hasCountRace { get { return countRaceEntity != null; } }
    /// <summary>
    /// Throws if a CountRace entity exists; use ReplaceCountRace to update an existing count.
    /// </summary>
    public StatsEntity SetCountRace(int newValue) {
        if (hasCountRace) {
            throw new Entitas.EntitasException("Could not set CountRace!\n" + this + " already has an entity with CountRaceComponent!",
                "You should check if the context already has a countRaceEntity before setting it or use context.ReplaceCountRace().");
        }
        var entity = CreateEntity();
        entity.AddCountRace(newValue);
        return entity;
    }

    /// <summary>
    /// Upsert for the race count: creates the entity when missing, otherwise replaces the value in
    /// place.
    /// </summary>
    public void ReplaceCountRace(int newValue) {
        var entity = countRaceEntity;
        if (entity == null) {
            entity = SetCountRace(newValue);
        } else {
            entity.ReplaceCountRace(newValue);
        }
    }

    /// <summary>
    /// Throws NullReferenceException when no CountRace entity exists.
    /// </summary>
    public void RemoveCountRace() {
        countRaceEntity.Destroy();
    }

    /// <summary>
    /// FirstPlaceRaceCount group lookup; null when no entity holds it.
    /// </summary>
    public StatsEntity firstPlaceRaceCountEntity { get { return GetGroup(StatsMatcher.FirstPlaceRaceCount).GetSingleEntity(); } }
    public FirstPlaceRaceCountComponent firstPlaceRaceCount { get { return firstPlaceRaceCountEntity.firstPlaceRaceCount; } }
    public bool hasFirstPlaceRaceCount { get { return firstPlaceRaceCountEntity != null; } }
    public StatsEntity SetFirstPlaceRaceCount(int newValue) {
        if (hasFirstPlaceRaceCount) {
            throw new Entitas.EntitasException("Could not set FirstPlaceRaceCount!\n" + this + " already has an entity with FirstPlaceRaceCountComponent!",
                "You should check if the context already has a firstPlaceRaceCountEntity before setting it or use context.ReplaceFirstPlaceRaceCount().");
        }
        var entity = CreateEntity();
        entity.AddFirstPlaceRaceCount(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the stored count with newValue rather than adding to it. Callers must pass the full
    /// new total.
    /// </summary>
    public void ReplaceFirstPlaceRaceCount(int newValue) {
        var entity = firstPlaceRaceCountEntity;
        if (entity == null) {
            entity = SetFirstPlaceRaceCount(newValue);
        } else {
            entity.ReplaceFirstPlaceRaceCount(newValue);
        }
    }

    public void RemoveFirstPlaceRaceCount() {
        firstPlaceRaceCountEntity.Destroy();
    }

    /// <summary>
    /// When created through SetFirstPlaceRaceCountInDay this lives on its own entity. So
    /// RemoveFirstPlaceRaceCountInDay does not destroy the FirstPlaceRaceCount entity.
    /// </summary>
    public StatsEntity firstPlaceRaceCountInDayEntity { get { return GetGroup(StatsMatcher.FirstPlaceRaceCountInDay).GetSingleEntity(); } }
    public FirstPlaceRaceCountInDayComponent firstPlaceRaceCountInDay { get { return firstPlaceRaceCountInDayEntity.firstPlaceRaceCountInDay; } }
    public bool hasFirstPlaceRaceCountInDay { get { return firstPlaceRaceCountInDayEntity != null; } }
    public StatsEntity SetFirstPlaceRaceCountInDay(int newValue) {
        if (hasFirstPlaceRaceCountInDay) {
            throw new Entitas.EntitasException("Could not set FirstPlaceRaceCountInDay!\n" + this + " already has an entity with FirstPlaceRaceCountInDayComponent!",
                "You should check if the context already has a firstPlaceRaceCountInDayEntity before setting it or use context.ReplaceFirstPlaceRaceCountInDay().");
        }
        var entity = CreateEntity();
        entity.AddFirstPlaceRaceCountInDay(newValue);
        return entity;
    }

    public void ReplaceFirstPlaceRaceCountInDay(int newValue) {
        var entity = firstPlaceRaceCountInDayEntity;
        if (entity == null) {
            entity = SetFirstPlaceRaceCountInDay(newValue);
        } else {
            entity.ReplaceFirstPlaceRaceCountInDay(newValue);
        }
    }

    /// <summary>
    /// Destroys the entity holding the daily count; throws if there is none.
    /// </summary>
    public void RemoveFirstPlaceRaceCountInDay() {
        firstPlaceRaceCountInDayEntity.Destroy();
    }

    /// <summary>
    /// GemsSpend group lookup; null when absent.
    /// </summary>
    public StatsEntity gemsSpendEntity { get { return GetGroup(StatsMatcher.GemsSpend).GetSingleEntity(); } }
    public GemsSpendComponent gemsSpend { get { return gemsSpendEntity.gemsSpend; } }
    public bool hasGemsSpend { get { return gemsSpendEntity != null; } }
    public StatsEntity SetGemsSpend(int newValue) {
        if (hasGemsSpend) {
            throw new Entitas.EntitasException("Could not set GemsSpend!\n" + this + " already has an entity with GemsSpendComponent!",
                "You should check if the context already has a gemsSpendEntity before setting it or use context.ReplaceGemsSpend().");
        }
        var entity = CreateEntity();
        entity.AddGemsSpend(newValue);
        return entity;
    }

    /// <summary>
    /// Either path ends with exactly one GemsSpend entity holding newValue.
    /// </summary>
    public void ReplaceGemsSpend(int newValue) {
        var entity = gemsSpendEntity;
        if (entity == null) {
            entity = SetGemsSpend(newValue);
        } else {
            entity.ReplaceGemsSpend(newValue);
        }
    }

    public void RemoveGemsSpend() {
        gemsSpendEntity.Destroy();
    }

    /// <summary>
    /// OpenedChests group lookup; null when absent.
    /// </summary>
    public StatsEntity openedChestsEntity { get { return GetGroup(StatsMatcher.OpenedChests).GetSingleEntity(); } }
    public OpenedChestsComponent openedChests { get { return openedChestsEntity.openedChests; } }
    public bool hasOpenedChests { get { return openedChestsEntity != null; } }
    public StatsEntity SetOpenedChests(int newValue) {
        if (hasOpenedChests) {
            throw new Entitas.EntitasException("Could not set OpenedChests!\n" + this + " already has an entity with OpenedChestsComponent!",
                "You should check if the context already has a openedChestsEntity before setting it or use context.ReplaceOpenedChests().");
        }
        var entity = CreateEntity();
        entity.AddOpenedChests(newValue);
        return entity;
    }

    /// <summary>
    /// For example, with no entity, ReplaceOpenedChests(1) creates one; ReplaceOpenedChests(2) then
    /// updates it.
    /// </summary>
    public void ReplaceOpenedChests(int newValue) {
        var entity = openedChestsEntity;
        if (entity == null) {
            entity = SetOpenedChests(newValue);
        } else {
            entity.ReplaceOpenedChests(newValue);
        }
    }

    public void RemoveOpenedChests() {
        openedChestsEntity.Destroy();
    }

    /// <summary>
    /// PurchaseCount group lookup; null when absent.
    /// </summary>
    public StatsEntity purchaseCountEntity { get { return GetGroup(StatsMatcher.PurchaseCount).GetSingleEntity(); } }
    public PurchaseCountComponent purchaseCount { get { return purchaseCountEntity.purchaseCount; } }
    public bool hasPurchaseCount { get { return purchaseCountEntity != null; } }
    public StatsEntity SetPurchaseCount(int newValue) {
        if (hasPurchaseCount) {
            throw new Entitas.EntitasException("Could not set PurchaseCount!\n" + this + " already has an entity with PurchaseCountComponent!",
                "You should check if the context already has a purchaseCountEntity before setting it or use context.ReplacePurchaseCount().");
        }
        var entity = CreateEntity();
        entity.AddPurchaseCount(newValue);
        return entity;
    }

    /// <summary>
    /// Creates on first use, replaces afterward, so it never hits the SetPurchaseCount exception.
    /// </summary>
    public void ReplacePurchaseCount(int newValue) {
        var entity = purchaseCountEntity;
        if (entity == null) {
            entity = SetPurchaseCount(newValue);
        } else {
            entity.ReplacePurchaseCount(newValue);
        }
    }

    public void RemovePurchaseCount() {
        purchaseCountEntity.Destroy();
    }

    /// <summary>
    /// VideoWatched group lookup; null when absent.
    /// </summary>
    public StatsEntity videoWatchedEntity { get { return GetGroup(StatsMatcher.VideoWatched).GetSingleEntity(); } }
    public VideoWatchedComponent videoWatched { get { return videoWatchedEntity.videoWatched; } }
    public bool hasVideoWatched { get { return videoWatchedEntity != null; } }
    /// <summary>
    /// Throws EntitasException if a VideoWatched entity already exists.
    /// </summary>
    public StatsEntity SetVideoWatched(int newValue) {
        if (hasVideoWatched) {
            throw new Entitas.EntitasException("Could not set VideoWatched!\n" + this + " already has an entity with VideoWatchedComponent!",
                "You should check if the context already has a videoWatchedEntity before setting it or use context.ReplaceVideoWatched().");
        }
        var entity = CreateEntity();
        entity.AddVideoWatched(newValue);
        return entity;
    }

    /// <summary>
    /// Upsert for the video count: creates the entity when missing, otherwise replaces the value.
    /// </summary>
    public void ReplaceVideoWatched(int newValue) {
        var entity = videoWatchedEntity;
        if (entity == null) {
            entity = SetVideoWatched(newValue);
        } else {
            entity.ReplaceVideoWatched(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole VideoWatched entity; throws NullReferenceException if none exists.
    /// </summary>
    public void RemoveVideoWatched() {
        videoWatchedEntity.Destroy();
    }
}
