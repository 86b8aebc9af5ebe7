/*
 * Stores an integer in three contexts; listeners on that same entity receive changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta][Proposal][Event(EventTarget.Self)]
public sealed class ActualIntegerComponent : IComponent { public int value; }
