using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneLaunchRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneLaunchRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneLaunchRemovedListener> value;
}
