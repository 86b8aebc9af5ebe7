using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarHealthListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarHealthListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarHealthListener> value;
}
