/*
 * Attribute that tags types for the Entitas context named Pursuit.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class PursuitAttribute : ContextAttribute {

    public PursuitAttribute() : base("Pursuit") { }
}
