/*
 * Marks types as belonging to the Sound context for code generation.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class SoundAttribute : ContextAttribute {
    public SoundAttribute() : base("Sound") {
    }
}
