/*
 * Unique game-context component holding the current GameState, with an event to any listener when
 * it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using static DataGenerated;

[Game, Unique]
[Event(EventTarget.Any)]
public sealed class GameStateComponent : IComponent
{
    public GameState state;
}
