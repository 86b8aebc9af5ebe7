using Entitas;

/// <summary>
/// Told when CardCooldown is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardCooldownListener
{
    void OnCardCooldown(CardEntity entity, float time);
}
