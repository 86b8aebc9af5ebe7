using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTurboSlamElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTurboSlamElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTurboSlamElementListener> value;
}
