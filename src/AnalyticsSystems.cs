using Entitas;

/// <summary>
/// Hands each analytics entity to its SDK and destroys it.
/// </summary>
public sealed class AnalyticsSystems : Feature
{
    public AnalyticsSystems(Contexts contexts, Services services)
    {
        Add(new SendFirebaseEventSystem(contexts, services));
        Add(new SendDelayedEventSystem(contexts, services));
        Add(new SendFirebaseUserPropertySystem(contexts, services));
        Add(new SendFirebaseScreenSystem(contexts, services));
        Add(new SendAppsflyerEventSystem(contexts, services));
    }
}
