using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaIntegerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaIntegerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaIntegerListener> value;
}
