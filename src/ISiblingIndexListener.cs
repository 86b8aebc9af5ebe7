using Entitas;

/// <summary>
/// Told when SiblingIndex is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface ISiblingIndexListener
{
    void OnSiblingIndex(MetaEntity entity, int value);
}
