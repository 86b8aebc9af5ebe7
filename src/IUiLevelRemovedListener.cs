using Entitas;

/// <summary>
/// Told when Level is removed from the Ui entity that holds this listener.
/// </summary>
public interface IUiLevelRemovedListener
{
    void OnLevelRemoved(UiEntity entity);
}
