/// <summary>
/// Base of the services that work on the contexts; they share the one Contexts they were built with.
/// </summary>
public abstract class Service
{
    protected readonly Contexts contexts;

    protected Service(Contexts contexts)
    {
        this.contexts = contexts;
    }
}
