/// <summary>
/// Single-member enum whose only value, Default, is 0.
/// </summary>
public enum UiVfxType
{
    Default
}
