using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IHealingShieldRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class HealingShieldRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IHealingShieldRemovedListener> value;
}
