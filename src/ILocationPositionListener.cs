using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Location entity that holds this listener.
/// </summary>
public interface ILocationPositionListener
{
    void OnPosition(LocationEntity entity, UnityEngine.Vector3 value);
}
