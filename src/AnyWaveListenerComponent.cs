using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyWaveListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyWaveListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyWaveListener> value;
}
