using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneElementListener> value;
}
