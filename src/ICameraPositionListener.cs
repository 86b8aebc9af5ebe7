using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Camera entity that holds this listener.
/// </summary>
public interface ICameraPositionListener
{
    void OnPosition(CameraEntity entity, UnityEngine.Vector3 value);
}
