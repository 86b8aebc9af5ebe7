using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarUiDisabledListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarUiDisabledListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarUiDisabledListener> value;
}
