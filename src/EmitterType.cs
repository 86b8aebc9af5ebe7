/// <summary>
/// Emitter kinds; Gun is 0 and so is the default.
/// </summary>
public enum EmitterType
{
    Gun = 0,
    Turbine = 1,
    Generator = 2
}
