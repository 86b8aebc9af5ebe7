/*
 * Flag component shared by the same fifteen contexts as AssetComponent.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability, Camera, Car, Card, Emitter, Game, League, Location, Meta, Proposal, Shell, Shop, Slot, Sound, Ui]
public sealed class AssetLoadedComponent : IComponent {}
