using System;
using UnityEngine;

/// <summary>
/// How a card stat is shown: its icon, name and unit.
/// </summary>
[Serializable]
public class CardFeatureData
{
    public Sprite icon;
    public string name;
    public string unit;
}
