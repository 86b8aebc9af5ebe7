using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyWaveNumberListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyWaveNumberListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyWaveNumberListener> value;
}
