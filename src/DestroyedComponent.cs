/*
 * Flag shared by every listed context; setting it raises that entity's own event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability, Analytics, Camera, Car, Card, Emitter, Game, League, Location, Meta, Proposal, Shell, Shop, Slot, Sound, Stats, Ui, Event(EventTarget.Self)]
public sealed class DestroyedComponent : IComponent {}
