using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Card, Motion contexts. Add throws if the component
/// exists. Replace works either way.
/// </summary>
public interface ICardEntity
{
    CardComponent card { get; }
    bool hasCard { get; }

    void AddCard(CardType newType);
    void ReplaceCard(CardType newType);
    void RemoveCard();
}
