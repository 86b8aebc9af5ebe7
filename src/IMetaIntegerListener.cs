using Entitas;

/// <summary>
/// Told when Integer is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IMetaIntegerListener
{
    void OnInteger(MetaEntity entity, int value);
}
