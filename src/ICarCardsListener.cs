using Entitas;

/// <summary>
/// Told when CarCards is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarCardsListener
{
    void OnCarCards(CarEntity entity, System.Collections.Generic.Dictionary<CardType, CardEntity> value);
}
