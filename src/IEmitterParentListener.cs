using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Emitter entity that holds this listener.
/// </summary>
public interface IEmitterParentListener
{
    void OnParent(EmitterEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
