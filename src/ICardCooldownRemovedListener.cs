using Entitas;

/// <summary>
/// Told when CardCooldown is removed from the Card entity that holds this listener.
/// </summary>
public interface ICardCooldownRemovedListener
{
    void OnCardCooldownRemoved(CardEntity entity);
}
