using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Emitter entity that holds this listener.
/// </summary>
public interface IEmitterDestroyedListener
{
    void OnDestroyed(EmitterEntity entity);
}
