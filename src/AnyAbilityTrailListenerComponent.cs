using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAbilityTrailListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAbilityTrailListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAbilityTrailListener> value;
}
