/// <summary>
/// Outcome of an ability on its target; the component class itself is declared with the other
/// components.
/// </summary>
public sealed partial class AbilityResultComponent
{
    public enum Type
    {
        Success,
        Blocked
    }
}
