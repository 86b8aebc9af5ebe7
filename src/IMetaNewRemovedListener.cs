using Entitas;

/// <summary>
/// Told when the New flag is cleared on the Meta entity that holds this listener.
/// </summary>
public interface IMetaNewRemovedListener
{
    void OnNewRemoved(MetaEntity entity);
}
