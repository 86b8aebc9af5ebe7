using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmitterParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmitterParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmitterParentListener> value;
}
