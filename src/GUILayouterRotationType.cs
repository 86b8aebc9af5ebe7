/// <summary>
/// Which screen orientations apply; Both is 0 and so is the default.
/// </summary>
public enum GUILayouterRotationType
{
    Both = 0,
    Portrait = 1,
    Landscape = 2
}
