using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Location entity that holds this listener.
/// </summary>
public interface ILocationDestroyedListener
{
    void OnDestroyed(LocationEntity entity);
}
