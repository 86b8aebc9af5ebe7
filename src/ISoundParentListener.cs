using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface ISoundParentListener
{
    void OnParent(SoundEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
