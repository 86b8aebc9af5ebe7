using Entitas;

/// <summary>
/// Told when the New flag is cleared on the Shell entity that holds this listener.
/// </summary>
public interface IShellNewRemovedListener
{
    void OnNewRemoved(ShellEntity entity);
}
