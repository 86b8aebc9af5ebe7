/*
 * Holds the current game mode as a single component on the game context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class GameModeComponent : IComponent
{
	public GameMode value;
}
