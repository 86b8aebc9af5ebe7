using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Camera, Car, Card, Emitter, Game, League, Location, Meta,
/// Proposal, Shell, Slot, Sound, Ui contexts. Add throws if the component exists. Replace works
/// either way.
/// </summary>
public interface IParentEntity
{
    ParentComponent parent { get; }
    bool hasParent { get; }

    void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays);
    void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays);
    void RemoveParent();
}
