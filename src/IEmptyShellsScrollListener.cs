using Entitas;

/// <summary>
/// Told when the EmptyShellsScroll flag is set on the Ui entity that holds this listener.
/// </summary>
public interface IEmptyShellsScrollListener
{
    void OnEmptyShellsScroll(UiEntity entity);
}
