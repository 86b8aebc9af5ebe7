/*
 * Emitter-context type tag; the emitter destroy systems select entities by it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Emitter]
public sealed class EmitterComponent : IComponent
{
    public EmitterType type;
}
