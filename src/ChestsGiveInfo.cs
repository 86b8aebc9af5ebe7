using System;
using System.Collections.Generic;

/// <summary>
/// The player's chest-giving progress, held by the meta context.
/// </summary>
[Serializable]
public class ChestsGiveInfo
{
    /// <summary>
    /// The chests given so far in the current cycle of each place (ChestsGivePlaceCycle), by place.
    /// </summary>
    public Dictionary<int, int> cycleChestsGiven = new Dictionary<int, int>();
}
