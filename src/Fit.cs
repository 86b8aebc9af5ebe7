/// <summary>
/// Fit modes: DontFit is 0 and the default, then Height 1, Width 2 and Full 3.
/// </summary>
public enum Fit
{
    DontFit = 0,
    Height = 1,
    Width = 2,
    Full = 3
}
