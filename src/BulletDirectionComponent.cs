/*
 * Ability component holding a bullet direction, with self-targeted events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Self)]
public sealed class BulletDirectionComponent : IComponent {
    public float direction;
}
