/*
 * Data-less flag in four contexts; its Any event reaches listeners regardless of entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game][Pursuit][Scenario][Car][Event(EventTarget.Any)]
public sealed class FinishedComponent : IComponent { }
