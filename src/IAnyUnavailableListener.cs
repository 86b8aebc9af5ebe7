using Entitas;

/// <summary>
/// Told when the Unavailable flag is set on any Card entity.
/// </summary>
public interface IAnyUnavailableListener
{
    void OnAnyUnavailable(CardEntity entity);
}
