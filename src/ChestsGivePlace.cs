/*
 * Links a place number to a list of chest types; in a default struct the list is null.
 */
using System.Collections.Generic;

[System.Serializable]
public struct ChestsGivePlace
{
    public int place;
    public List<ChestType> giveChests;
}
