/*
 * Unique game-context flag with no data; only whether it is present matters.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class GameFocusComponent : IComponent
{}
