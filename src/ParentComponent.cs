/*
 * Stores a target parent Transform and a world-position flag for entities in the listed contexts,
 * and raises a self Added event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability, Camera, Car, Card, Emitter, Game, Location, Shell, Slot, Ui, Meta, Sound, League, Proposal, Event(EventTarget.Self, EventType.Added, 0)]
public sealed class ParentComponent : IComponent
{
    public UnityEngine.Transform value;
    public bool worldPositionStays;
}
