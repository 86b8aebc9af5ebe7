/*
 * Unique flag in the shell and card contexts, raising an event when added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Shell, Card]
[Unique]
[Event(EventTarget.Any)]
public sealed class SelectedSnapComponent : IComponent { }
