using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car, Game contexts.
/// </summary>
[Car, Game, Event(EventTarget.Any)]
public sealed class NameComponent : IComponent
{
    public string value;
}
