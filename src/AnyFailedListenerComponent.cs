using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyFailedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyFailedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFailedListener> value;
}
