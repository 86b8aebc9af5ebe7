/// <summary>
/// Bundles three analytics event systems into one Feature that runs them in add order with the
/// shared contexts.
/// </summary>
public sealed class AnalyticsEventSystems : Feature {
    public AnalyticsEventSystems(Contexts contexts) {
        Add(new AnalyticsDestroyedEventSystem(contexts));
        Add(new AnalyticsTimeRemainingEventSystem(contexts));
        Add(new AnalyticsTimeRemainingRemovedEventSystem(contexts));
    }
}
