/*
 * Scenario component linking a step to the game entity it affects.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class GameTargetComponent : Entitas.IComponent
{
    public GameEntity value;
}
