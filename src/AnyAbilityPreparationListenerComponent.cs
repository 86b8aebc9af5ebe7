using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAbilityPreparationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAbilityPreparationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAbilityPreparationListener> value;
}
