using Entitas;

/// <summary>
/// Told when Quantity is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface IUiQuantityListener
{
    void OnQuantity(UiEntity entity, int value, int maxValue);
}
