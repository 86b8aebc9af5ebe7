using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyRibbonListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRibbonListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRibbonListener> value;
}
