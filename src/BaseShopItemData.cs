using System;

/// <summary>
/// Base of the items a shop cell sells or gives.
/// </summary>
[Serializable]
public abstract class BaseShopItemData
{
}
