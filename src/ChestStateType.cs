/// <summary>
/// Chest states numbered 1 to 5; the default value 0 matches none of them.
/// </summary>
public enum ChestStateType
{
    Idle = 1,
    Appear = 2,
    Jump = 3,
    Open = 4,
    Tap = 5
}
