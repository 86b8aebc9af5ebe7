using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ua context.
/// </summary>
[Ua, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class HangarLeftUiDisabledComponent : IComponent { }
