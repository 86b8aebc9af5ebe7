using Entitas;

/// <summary>
/// Told when ShellHandler is added to or replaced on any Card entity.
/// </summary>
public interface ICardAnyShellHandlerListener
{
    void OnAnyShellHandler(CardEntity entity, ShellEntity handler);
}
