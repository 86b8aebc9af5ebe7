using Entitas;

/// <summary>
/// Told when the New flag is set on the Card entity that holds this listener.
/// </summary>
public interface ICardNewListener
{
    void OnNew(CardEntity entity);
}
