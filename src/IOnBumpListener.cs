using Entitas;

/// <summary>
/// Told when the OnBump flag is set on the Car entity that holds this listener.
/// </summary>
public interface IOnBumpListener
{
    void OnOnBump(CarEntity entity);
}
