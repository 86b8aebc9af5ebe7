/// <summary>
/// Entitas context attribute bound to the name "Emitter", the same name EmitterContext gives its
/// ContextInfo.
/// </summary>
public sealed class EmitterAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public EmitterAttribute() : base("Emitter") {
    }
}
