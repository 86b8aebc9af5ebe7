using System;
using System.Collections.Generic;

/// <summary>
/// One stat shown on a card, with one value per level.
/// </summary>
[Serializable]
public class CardFeatureInfo
{
    public CardFeatureType type;
    public List<CardFeatureValue> values;
}
