/// <summary>
/// Game modes numbered 0 to 2 in declaration order; Default is the zero value.
/// </summary>
public enum GameMode
{
    Default,
    Pursuit,
    Pvp
}
