using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILocationPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LocationPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILocationPositionListener> value;
}
