using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Shell entity that holds this listener.
/// </summary>
public interface IShellParentListener
{
    void OnParent(ShellEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
