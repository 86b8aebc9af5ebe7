using Entitas;

/// <summary>
/// Told when ElementBlink is added to or replaced on the Ability entity that holds this listener.
/// </summary>
public interface IElementBlinkListener
{
    void OnElementBlink(AbilityEntity entity, float time);
}
