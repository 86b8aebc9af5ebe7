using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Location entity that holds this listener.
/// </summary>
public interface ILocationParentListener
{
    void OnParent(LocationEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
