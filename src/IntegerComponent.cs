using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta, Proposal, Stats contexts.
/// </summary>
[Meta, Proposal, Stats, Event(EventTarget.Self)]
public sealed class IntegerComponent : IComponent
{
    public int value;
}
