using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAbilityPreparationRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAbilityPreparationRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAbilityPreparationRemovedListener> value;
}
