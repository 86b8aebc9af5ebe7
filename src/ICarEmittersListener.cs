using Entitas;

/// <summary>
/// Told when CarEmitters is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarEmittersListener
{
    void OnCarEmitters(CarEntity entity, System.Collections.Generic.Dictionary<EmitterType, EmitterEntity> value);
}
