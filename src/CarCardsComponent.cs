/*
 * Car component mapping card types to card entities, raising events on itself when added or
 * removed.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self, EventType.Added)]
[Event(EventTarget.Self, EventType.Removed)]
public class CarCardsComponent : IComponent
{
    public Dictionary<CardType, CardEntity> value;
}
