using Entitas;

/// <summary>
/// Told when Quantity is added to or replaced on the Shell entity that holds this listener.
/// </summary>
public interface IShellQuantityListener
{
    void OnQuantity(ShellEntity entity, int value, int maxValue);
}
