using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Meta entity that holds this listener.
/// </summary>
public interface IMetaTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(MetaEntity entity);
}
