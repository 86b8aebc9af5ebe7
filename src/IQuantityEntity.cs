using Entitas;

/// <summary>
/// Shared by the entities of the Card, Shell, Ui contexts. Add throws if the component exists.
/// Replace works either way.
/// </summary>
public interface IQuantityEntity
{
    QuantityComponent quantity { get; }
    bool hasQuantity { get; }

    void AddQuantity(int newValue, int newMaxValue);
    void ReplaceQuantity(int newValue, int newMaxValue);
    void RemoveQuantity();
}
