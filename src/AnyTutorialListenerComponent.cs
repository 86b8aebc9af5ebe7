using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTutorialListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTutorialListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTutorialListener> value;
}
