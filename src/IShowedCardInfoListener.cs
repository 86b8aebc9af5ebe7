using Entitas;

/// <summary>
/// Told when the ShowedCardInfo flag is set on the Card entity that holds this listener.
/// </summary>
public interface IShowedCardInfoListener
{
    void OnShowedCardInfo(CardEntity entity);
}
