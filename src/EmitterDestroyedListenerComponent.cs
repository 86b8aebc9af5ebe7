using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmitterDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmitterDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmitterDestroyedListener> value;
}
