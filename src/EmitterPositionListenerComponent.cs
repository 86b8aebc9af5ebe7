using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmitterPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmitterPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmitterPositionListener> value;
}
