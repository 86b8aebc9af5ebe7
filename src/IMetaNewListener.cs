using Entitas;

/// <summary>
/// Told when the New flag is set on the Meta entity that holds this listener.
/// </summary>
public interface IMetaNewListener
{
    void OnNew(MetaEntity entity);
}
