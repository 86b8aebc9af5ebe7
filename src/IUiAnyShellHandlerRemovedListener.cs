using Entitas;

/// <summary>
/// Told when ShellHandler is removed from any Ui entity.
/// </summary>
public interface IUiAnyShellHandlerRemovedListener
{
    void OnAnyShellHandlerRemoved(UiEntity entity);
}
