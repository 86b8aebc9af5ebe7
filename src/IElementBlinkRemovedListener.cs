using Entitas;

/// <summary>
/// Told when ElementBlink is removed from the Ability entity that holds this listener.
/// </summary>
public interface IElementBlinkRemovedListener
{
    void OnElementBlinkRemoved(AbilityEntity entity);
}
