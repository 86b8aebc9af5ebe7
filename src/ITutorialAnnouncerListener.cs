using Entitas;

/// <summary>
/// Told when TutorialAnnouncer is added to or replaced on the Game entity that holds this listener.
/// </summary>
public interface ITutorialAnnouncerListener
{
    void OnTutorialAnnouncer(GameEntity entity, string speech);
}
