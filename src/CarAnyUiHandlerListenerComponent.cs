using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyUiHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyUiHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyUiHandlerListener> value;
}
