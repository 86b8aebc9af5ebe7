/*
 * Integer level shared by five contexts, with add and remove events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability, Car, Card, Shell, Ui, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class LevelComponent : IComponent { public int value; }
