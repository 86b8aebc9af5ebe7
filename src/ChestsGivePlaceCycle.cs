/*
 * Links a placeCycle number to a list of chest type and count pairs; in a default struct the list
 * is null.
 */
using System.Collections.Generic;

[System.Serializable]
public struct ChestsGivePlaceCycle
{
    public int placeCycle;
    public List<CountChestPlace> giveChestsCycle;
}
