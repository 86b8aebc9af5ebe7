using Entitas;

/// <summary>
/// Told when Quantity is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardQuantityListener
{
    void OnQuantity(CardEntity entity, int value, int maxValue);
}
