using Entitas;

/// <summary>
/// Told when Level is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface IUiLevelListener
{
    void OnLevel(UiEntity entity, int value);
}
