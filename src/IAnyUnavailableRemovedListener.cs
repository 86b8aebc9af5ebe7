using Entitas;

/// <summary>
/// Told when the Unavailable flag is cleared on any Card entity.
/// </summary>
public interface IAnyUnavailableRemovedListener
{
    void OnAnyUnavailableRemoved(CardEntity entity);
}
