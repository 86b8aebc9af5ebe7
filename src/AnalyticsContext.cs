/*
 * Builds the Analytics entity store with the lookup's 11 component slots, numbers entities from 0,
 * and creates AnalyticsEntity instances with SafeAERC reference counting.
 */
using Entitas;

public sealed class AnalyticsContext : Entitas.Context<AnalyticsEntity> {

    public AnalyticsContext()
        : base(AnalyticsComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Analytics",
                   AnalyticsComponentsLookup.componentNames,
                   AnalyticsComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new AnalyticsEntity())
        { }
}
