using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShieldElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShieldElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShieldElementListener> value;
}
