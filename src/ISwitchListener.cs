using Entitas;

/// <summary>
/// Told when Switch is added to or replaced on the Ui entity that holds this listener.
/// </summary>
public interface ISwitchListener
{
    void OnSwitch(UiEntity entity, GameState gameState);
}
