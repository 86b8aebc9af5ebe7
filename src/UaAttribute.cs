/// <summary>
/// Tags components for the "Ua" context by passing that name to the base attribute.
/// </summary>
public sealed class UaAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute
{
    public UaAttribute():base("Ua") { }
}
