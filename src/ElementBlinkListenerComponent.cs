using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IElementBlinkListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ElementBlinkListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IElementBlinkListener> value;
}
