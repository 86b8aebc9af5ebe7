/// <summary>
/// Result of a rewarded video request; the component class itself is declared with the other
/// components.
/// </summary>
public sealed partial class AdsResultComponent
{
    public enum Type
    {
        Watched,
        Skipped,
        NotAvailable
    }
}
