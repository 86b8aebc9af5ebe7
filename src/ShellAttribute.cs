/*
 * Registers the context name "Shell" for Entitas code generation.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class ShellAttribute : ContextAttribute {

    public ShellAttribute() : base("Shell") {
    }
}
