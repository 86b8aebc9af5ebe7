/*
 * Flag for ability entities; adding it fires a self-targeted event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Self)]
public sealed class AutoTriggerComponent : IComponent {
}
