using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyFlashListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyFlashListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFlashListener> value;
}
