using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaTimeRemainingListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaTimeRemainingListener> value;
}
