using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaActualIntegerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaActualIntegerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaActualIntegerListener> value;
}
