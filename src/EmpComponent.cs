/*
 * Flag for EMP ability entities, with global add events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class EmpComponent : IComponent {
}
