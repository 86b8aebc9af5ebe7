using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyNameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyNameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyNameListener> value;
}
