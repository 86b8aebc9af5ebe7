using System;

/// <summary>
/// The player's chest-giving progress, held by the meta context.
/// </summary>
[Serializable]
public class ChestsGiveInfo
{
}
