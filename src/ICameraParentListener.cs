using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Camera entity that holds this listener.
/// </summary>
public interface ICameraParentListener
{
    void OnParent(CameraEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
