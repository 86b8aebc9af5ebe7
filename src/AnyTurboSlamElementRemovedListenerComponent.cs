using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTurboSlamElementRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTurboSlamElementRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTurboSlamElementRemovedListener> value;
}
