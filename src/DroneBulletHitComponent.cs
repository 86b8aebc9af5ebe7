/*
 * Flag marking a drone bullet hit, with global add events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class DroneBulletHitComponent : IComponent {
}
