using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Emitter entity that holds this listener.
/// </summary>
public interface IEmitterPositionListener
{
    void OnPosition(EmitterEntity entity, UnityEngine.Vector3 value);
}
