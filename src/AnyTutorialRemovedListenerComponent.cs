using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTutorialRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTutorialRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTutorialRemovedListener> value;
}
