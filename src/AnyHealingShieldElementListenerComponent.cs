using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyHealingShieldElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyHealingShieldElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyHealingShieldElementListener> value;
}
