using Entitas;

/// <summary>
/// Told when Level is added to or replaced on the Shell entity that holds this listener.
/// </summary>
public interface IShellLevelListener
{
    void OnLevel(ShellEntity entity, int value);
}
