using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyLaunchedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLaunchedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLaunchedListener> value;
}
