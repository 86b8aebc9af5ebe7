using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Meta entity that holds this listener.
/// </summary>
public interface IMetaDestroyedListener
{
    void OnDestroyed(MetaEntity entity);
}
