using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShieldElementRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShieldElementRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShieldElementRemovedListener> value;
}
