using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAttachedCardListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAttachedCardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAttachedCardListener> value;
}
