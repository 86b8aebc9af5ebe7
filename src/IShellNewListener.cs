using Entitas;

/// <summary>
/// Told when the New flag is set on the Shell entity that holds this listener.
/// </summary>
public interface IShellNewListener
{
    void OnNew(ShellEntity entity);
}
