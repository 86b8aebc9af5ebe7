using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarParentListener
{
    void OnParent(CarEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
