using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyPreparationShockListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyPreparationShockListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPreparationShockListener> value;
}
