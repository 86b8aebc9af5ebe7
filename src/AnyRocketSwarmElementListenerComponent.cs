using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyRocketSwarmElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRocketSwarmElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRocketSwarmElementListener> value;
}
