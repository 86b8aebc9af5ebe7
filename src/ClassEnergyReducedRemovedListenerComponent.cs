using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IClassEnergyReducedRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ClassEnergyReducedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IClassEnergyReducedRemovedListener> value;
}
