using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IElementBlinkRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ElementBlinkRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IElementBlinkRemovedListener> value;
}
