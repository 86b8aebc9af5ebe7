using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Meta context.
/// </summary>
[Meta, Event(EventTarget.Any)]
public sealed class StartOpenChestComponent : IComponent { }
