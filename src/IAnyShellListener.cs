using Entitas;

/// <summary>
/// Told when Shell is added to or replaced on any Shell entity.
/// </summary>
public interface IAnyShellListener
{
    void OnAnyShell(ShellEntity entity, Shell shell);
}
