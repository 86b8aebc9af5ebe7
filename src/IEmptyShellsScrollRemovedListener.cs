using Entitas;

/// <summary>
/// Told when the EmptyShellsScroll flag is cleared on the Ui entity that holds this listener.
/// </summary>
public interface IEmptyShellsScrollRemovedListener
{
    void OnEmptyShellsScrollRemoved(UiEntity entity);
}
