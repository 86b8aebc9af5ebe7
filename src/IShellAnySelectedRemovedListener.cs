using Entitas;

/// <summary>
/// Told when the Selected flag is cleared on any Shell entity.
/// </summary>
public interface IShellAnySelectedRemovedListener
{
    void OnAnySelectedRemoved(ShellEntity entity);
}
