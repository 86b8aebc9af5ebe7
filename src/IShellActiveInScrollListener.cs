using Entitas;

/// <summary>
/// Told when the ActiveInScroll flag is set on the Shell entity that holds this listener.
/// </summary>
public interface IShellActiveInScrollListener
{
    void OnActiveInScroll(ShellEntity entity);
}
