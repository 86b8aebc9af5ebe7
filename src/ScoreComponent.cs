/*
 * Pursuit score total, raising an event for any listener when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Pursuit]
[Event(EventTarget.Any)]
public sealed class ScoreComponent : IComponent {
    public int value;
}
