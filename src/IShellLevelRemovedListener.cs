using Entitas;

/// <summary>
/// Told when Level is removed from the Shell entity that holds this listener.
/// </summary>
public interface IShellLevelRemovedListener
{
    void OnLevelRemoved(ShellEntity entity);
}
