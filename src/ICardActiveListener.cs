using Entitas;

/// <summary>
/// Told when the Active flag is set on the Card entity that holds this listener.
/// </summary>
public interface ICardActiveListener
{
    void OnActive(CardEntity entity);
}
