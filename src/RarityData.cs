using System;
using UnityEngine;

/// <summary>
/// The name and label colour of a rarity.
/// </summary>
[Serializable]
public class RarityData
{
    public string name;
    public Color gradientColorTop;
}
