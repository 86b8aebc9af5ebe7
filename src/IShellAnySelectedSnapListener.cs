using Entitas;

/// <summary>
/// Told when the SelectedSnap flag is set on any Shell entity.
/// </summary>
public interface IShellAnySelectedSnapListener
{
    void OnAnySelectedSnap(ShellEntity entity);
}
