using Entitas;

/// <summary>
/// Told when the ActiveInScroll flag is cleared on the Shell entity that holds this listener.
/// </summary>
public interface IShellActiveInScrollRemovedListener
{
    void OnActiveInScrollRemoved(ShellEntity entity);
}
