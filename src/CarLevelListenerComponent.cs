using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarLevelListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarLevelListener> value;
}
