/*
 * Saves an end timestamp for free shop items. It reacts when a remaining time or the free-item-get
 * flag is added to a shop entity, keeps only free coin, gem or chest entities that were taken and
 * still have positive time left, and stores the current timestamp plus the remaining time under a
 * key for that item.
 */
using System.Collections.Generic;

using Entitas;

public sealed class FreeItemsPersistSystem : ReactiveSystem<ShopEntity> {
    private readonly PrefsService prefsService;
    private readonly ITimeService timeService;

    public FreeItemsPersistSystem(Contexts contexts, Services services) : base(contexts.shop) {
        prefsService = services.PrefsService;
        timeService = services.TimeService;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.TimeRemaining.Added(), ShopMatcher.FreeItemGet.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return (entity.isFreeCoins || entity.isFreeGems || entity.isFreeChest) && entity.hasTimeRemaining
               && (entity.timeRemaining.value > 0) && entity.isFreeItemGet;
    }

    protected override void Execute(List<ShopEntity> entities) {
        // One timestamp is read per batch, so every entity saved here shares the same base.
        long timestamp = timeService.Timestamp();

        for (int i = 0, n = entities.Count; i < n; i++) {
            // Example: a remaining value of 90.7 at timestamp 1000 is cast down to 90 and stored
            // as 1090; the else chain means an entity with several free flags is saved only under
            // the first matching key.
            if (entities[i].isFreeCoins) {
                prefsService.SetLong("K_FREE_COINS_REMAINING_TIME",
                    (long) entities[i].timeRemaining.value + timestamp);
            } else if (entities[i].isFreeGems) {
                prefsService.SetLong("K_FREE_GEMS_REMAINING_TIME",
                    (long) entities[i].timeRemaining.value + timestamp);
            } else if (entities[i].isFreeChest) {
                prefsService.SetLong("K_FREE_CHEST_REMAINING_TIME",
                    (long) entities[i].timeRemaining.value + timestamp);
            }
        }
    }
}
