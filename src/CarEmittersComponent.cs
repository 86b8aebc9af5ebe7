/*
 * Car component mapping emitter types to emitter entities, raising events on itself when added or
 * removed.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self, EventType.Added)]
[Event(EventTarget.Self, EventType.Removed)]
public class CarEmittersComponent : IComponent
{
    public Dictionary<EmitterType, EmitterEntity> value;
}
