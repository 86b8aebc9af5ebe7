using Entitas;

/// <summary>
/// Told when the Selected flag is set on any Shell entity.
/// </summary>
public interface IShellAnySelectedListener
{
    void OnAnySelected(ShellEntity entity);
}
