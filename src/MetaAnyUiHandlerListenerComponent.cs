using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaAnyUiHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaAnyUiHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaAnyUiHandlerListener> value;
}
