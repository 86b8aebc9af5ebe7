using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTurboFlameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTurboFlameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTurboFlameListener> value;
}
