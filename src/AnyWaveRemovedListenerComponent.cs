using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyWaveRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyWaveRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyWaveRemovedListener> value;
}
