using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Shell entity that holds this listener.
/// </summary>
public interface IShellDestroyedListener
{
    void OnDestroyed(ShellEntity entity);
}
