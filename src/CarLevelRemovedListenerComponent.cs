using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarLevelRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarLevelRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarLevelRemovedListener> value;
}
