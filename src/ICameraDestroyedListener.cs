using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Camera entity that holds this listener.
/// </summary>
public interface ICameraDestroyedListener
{
    void OnDestroyed(CameraEntity entity);
}
