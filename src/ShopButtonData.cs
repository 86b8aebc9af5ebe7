using System;

/// <summary>
/// The look of a shop tab button.
/// </summary>
[Serializable]
public class ShopButtonData
{
}
