using Entitas;

/// <summary>
/// Told when ActualInteger is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IMetaActualIntegerListener
{
    void OnActualInteger(MetaEntity entity, int value);
}
