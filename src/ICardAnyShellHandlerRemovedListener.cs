using Entitas;

/// <summary>
/// Told when ShellHandler is removed from any Card entity.
/// </summary>
public interface ICardAnyShellHandlerRemovedListener
{
    void OnAnyShellHandlerRemoved(CardEntity entity);
}
