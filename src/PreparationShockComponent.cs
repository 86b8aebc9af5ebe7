using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Any)]
public sealed class PreparationShockComponent : IComponent
{
    public ICarSelector carSelector;
}
