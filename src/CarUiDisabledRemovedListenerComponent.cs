using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarUiDisabledRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarUiDisabledRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarUiDisabledRemovedListener> value;
}
