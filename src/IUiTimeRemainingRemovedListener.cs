using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Ui entity that holds this listener.
/// </summary>
public interface IUiTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(UiEntity entity);
}
