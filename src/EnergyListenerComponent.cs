using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEnergyListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EnergyListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEnergyListener> value;
}
