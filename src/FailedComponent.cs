/*
 * Flag marking a pursuit entity as failed, with an event for any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Pursuit]
[Event(EventTarget.Any)]
public sealed class FailedComponent : IComponent {
}
