using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IMetaParentListener
{
    void OnParent(MetaEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
