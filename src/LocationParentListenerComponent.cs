using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILocationParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LocationParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILocationParentListener> value;
}
