using Entitas;

/// <summary>
/// Told when ShellHandler is added to or replaced on any Ui entity.
/// </summary>
public interface IUiAnyShellHandlerListener
{
    void OnAnyShellHandler(UiEntity entity, ShellEntity handler);
}
