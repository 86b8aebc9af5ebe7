using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneHideListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneHideListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneHideListener> value;
}
