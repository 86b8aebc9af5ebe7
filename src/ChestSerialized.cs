using System;

/// <summary>
/// A chest as kept for the hangar; State is its unlock stage.
/// </summary>
[Serializable]
public class ChestSerialized
{
    public enum State
    {
        Locked,
        Unlocking,
        Unlocked
    }
}
