/// <summary>
/// The keys of ShakesData.shakes; Default is the only shake kind.
/// </summary>
public enum ShakeType
{
    Default
}
