using System;

/// <summary>
/// A range of amounts, min to max.
/// </summary>
[Serializable]
public struct MinMaxQuantity
{
    public int min;
    public int max;
}
