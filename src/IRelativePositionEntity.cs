using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Camera, Car, Location, Motion contexts. Add throws if the
/// component exists. Replace works either way.
/// </summary>
public interface IRelativePositionEntity
{
    RelativePositionComponent relativePosition { get; }
    bool hasRelativePosition { get; }

    void AddRelativePosition(UnityEngine.Vector3 newValue);
    void ReplaceRelativePosition(UnityEngine.Vector3 newValue);
    void RemoveRelativePosition();
}
