using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAbilityResultListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAbilityResultListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAbilityResultListener> value;
}
