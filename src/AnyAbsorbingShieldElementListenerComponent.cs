using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAbsorbingShieldElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAbsorbingShieldElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAbsorbingShieldElementListener> value;
}
