using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IMetaTimeRemainingListener
{
    void OnTimeRemaining(MetaEntity entity, float value);
}
