using Entitas;

/// <summary>
/// Told when Shell is removed from any Shell entity.
/// </summary>
public interface IAnyShellRemovedListener
{
    void OnAnyShellRemoved(ShellEntity entity);
}
