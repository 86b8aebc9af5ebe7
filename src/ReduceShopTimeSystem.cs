/*
 * Each frame, lowers every shop entity's remaining time by the delta time and removes the
 * component once it reaches zero or less.
 */
using System.Collections.Generic;

using Entitas;

public sealed class ReduceShopTimeSystem : IExecuteSystem {
    private readonly ITimeService timeService;

    private readonly IGroup<ShopEntity> timedShopElements;
    private readonly List<ShopEntity> timedShopElementsBuffer;

    public ReduceShopTimeSystem(Contexts contexts, Services services) {
        timeService = services.TimeService;

        timedShopElements = contexts.shop.GetGroup(ShopMatcher.TimeRemaining);
        // Reused buffer for the group snapshot, so components can be removed while looping without
        // a new array each frame.
        timedShopElementsBuffer = new List<ShopEntity>();
    }

    public void Execute() {
        float deltaTime = timeService.DeltaTime();

        foreach (var shopEntity in timedShopElements.GetEntities(timedShopElementsBuffer)) {
            shopEntity.ReplaceTimeRemaining(shopEntity.timeRemaining.value - deltaTime);
            // Example: 0.01 left with a delta of 0.02 gives -0.01, so the timer is removed that
            // frame.
            if (shopEntity.timeRemaining.value <= 0) {
                shopEntity.RemoveTimeRemaining();
            }
        }
    }
}
