using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Motion entity that holds this listener.
/// </summary>
public interface IMotionPositionListener
{
    void OnPosition(MotionEntity entity, UnityEngine.Vector3 value);
}
