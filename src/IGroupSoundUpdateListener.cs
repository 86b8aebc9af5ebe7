using Entitas;

/// <summary>
/// Told when GroupSoundUpdate is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface IGroupSoundUpdateListener
{
    void OnGroupSoundUpdate(SoundEntity entity, GroupSoundUpdateComponent.Type type);
}
