using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneLaunchListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneLaunchListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneLaunchListener> value;
}
