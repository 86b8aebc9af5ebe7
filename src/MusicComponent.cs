using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context. Unique: at most one entity of the context holds it.
/// </summary>
[Meta, Unique, Event(EventTarget.Any)]
public sealed class MusicComponent : IComponent
{
    public bool isSelected;
}
