using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface IUiTimeRemainingListener
{
    void OnTimeRemaining(UiEntity entity, float value);
}
