using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyPursuitStarsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyPursuitStarsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPursuitStarsListener> value;
}
