using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface IUiParentListener
{
    void OnParent(UiEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
