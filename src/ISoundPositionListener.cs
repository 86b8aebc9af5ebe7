using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface ISoundPositionListener
{
    void OnPosition(SoundEntity entity, UnityEngine.Vector3 value);
}
