using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardParentListener
{
    void OnParent(CardEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
