using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCarEnergyListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCarEnergyListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCarEnergyListener> value;
}
