/// <summary>
/// Marks component classes as belonging to the context named "Meta".
/// </summary>
public sealed class MetaAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public MetaAttribute() : base("Meta") {
    }
}
