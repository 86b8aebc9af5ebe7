/*
 * Flag for flash ability entities, with global add events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class FlashComponent : IComponent {
}
