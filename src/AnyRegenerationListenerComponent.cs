using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyRegenerationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRegenerationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRegenerationListener> value;
}
