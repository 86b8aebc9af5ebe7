using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui, Event(EventTarget.Any)]
public sealed class CollectionNodeComponent : IComponent
{
    public CollectionNodeType type;
}
