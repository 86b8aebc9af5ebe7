using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Camera, Car, Card, Emitter, Location, Motion, Sound, Ui
/// contexts. Add throws if the component exists. Replace works either way.
/// </summary>
public interface IPositionEntity
{
    PositionComponent position { get; }
    bool hasPosition { get; }

    void AddPosition(UnityEngine.Vector3 newValue);
    void ReplacePosition(UnityEngine.Vector3 newValue);
    void RemovePosition();
}
