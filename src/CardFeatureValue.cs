using System;

/// <summary>
/// A stat value at one level; a quantity above zero shows as "quantity x value".
/// </summary>
[Serializable]
public class CardFeatureValue
{
    public float value;
    public int quantity;
}
