using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Game entity that holds this listener.
/// </summary>
public interface IGameParentListener
{
    void OnParent(GameEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
