using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IClassEnergyReducedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ClassEnergyReducedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IClassEnergyReducedListener> value;
}
