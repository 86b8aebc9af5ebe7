using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShockHitElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShockHitElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShockHitElementListener> value;
}
