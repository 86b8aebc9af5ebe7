/*
 * A meta entity's sibling index, with an event raised on the entity itself.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta]
[Event(EventTarget.Self)]
public sealed class SiblingIndexComponent : IComponent {
    public int value;
}
