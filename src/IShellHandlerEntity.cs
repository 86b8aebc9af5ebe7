using Entitas;

/// <summary>
/// Shared by the entities of the Card, Ui contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface IShellHandlerEntity
{
    ShellHandlerComponent shellHandler { get; }
    bool hasShellHandler { get; }

    void AddShellHandler(ShellEntity newHandler);
    void ReplaceShellHandler(ShellEntity newHandler);
    void RemoveShellHandler();
}
