using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShieldRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShieldRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShieldRemovedListener> value;
}
