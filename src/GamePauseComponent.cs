/*
 * Unique game-context flag with no data; being set or absent is its whole meaning.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class GamePauseComponent : IComponent
{}
