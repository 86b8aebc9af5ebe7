/*
 * Single counter of non-player cars destroyed during the current streak.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class KillstreakComponent : IComponent
{
    public int value;
}
