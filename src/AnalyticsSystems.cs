using Entitas;

/// <summary>
/// Records what the analytics report (screens, currency earned and spent, the matches count) as
/// analytics entities, then hands each analytics entity to its SDK and destroys it.
/// </summary>
public sealed class AnalyticsSystems : Feature
{
    public AnalyticsSystems(Contexts contexts, Services services)
    {
        Add(new GameStateFirebaseScreenSystem(contexts, services));
        Add(new CurrencyAnalyticsEarnSystem(contexts, services));
        Add(new CurrencyAnalyticsSpendSystem(contexts, services));
        Add(new MatchesCountUserPropertySystem(contexts, services));

        Add(new SendFirebaseEventSystem(contexts, services));
        Add(new SendDelayedEventSystem(contexts, services));
        Add(new SendFirebaseUserPropertySystem(contexts, services));
        Add(new SendFirebaseScreenSystem(contexts, services));
        Add(new SendAppsflyerEventSystem(contexts, services));
    }
}
