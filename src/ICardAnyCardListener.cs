using Entitas;

/// <summary>
/// Told when Card is added to or replaced on any Card entity.
/// </summary>
public interface ICardAnyCardListener
{
    void OnAnyCard(CardEntity entity, CardType type);
}
