using System;

/// <summary>
/// Ability cards found in an opened chest.
/// </summary>
[Serializable]
public class ChestContentCardResult : BaseChestContentCardResult
{
    public CardType card;
    public int quantity;
}
