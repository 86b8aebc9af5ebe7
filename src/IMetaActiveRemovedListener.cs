using Entitas;

/// <summary>
/// Told when the Active flag is cleared on the Meta entity that holds this listener.
/// </summary>
public interface IMetaActiveRemovedListener
{
    void OnActiveRemoved(MetaEntity entity);
}
