using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCarTypeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCarTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCarTypeListener> value;
}
