using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface IUiPositionListener
{
    void OnPosition(UiEntity entity, UnityEngine.Vector3 value);
}
