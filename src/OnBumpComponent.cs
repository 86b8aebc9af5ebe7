using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Car context.
/// </summary>
[Car, Event(EventTarget.Self)]
public sealed class OnBumpComponent : IComponent { }
