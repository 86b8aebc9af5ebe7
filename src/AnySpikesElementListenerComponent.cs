using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySpikesElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySpikesElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySpikesElementListener> value;
}
