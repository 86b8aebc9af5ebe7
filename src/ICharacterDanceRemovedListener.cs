using Entitas;

/// <summary>
/// Told when CharacterDance is removed from the Slot entity that holds this listener.
/// </summary>
public interface ICharacterDanceRemovedListener
{
    void OnCharacterDanceRemoved(SlotEntity entity);
}
