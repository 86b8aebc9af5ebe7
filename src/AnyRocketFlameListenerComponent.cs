using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyRocketFlameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRocketFlameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRocketFlameListener> value;
}
