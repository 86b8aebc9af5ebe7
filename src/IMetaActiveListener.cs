using Entitas;

/// <summary>
/// Told when the Active flag is set on the Meta entity that holds this listener.
/// </summary>
public interface IMetaActiveListener
{
    void OnActive(MetaEntity entity);
}
