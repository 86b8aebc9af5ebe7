using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILocationDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LocationDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILocationDestroyedListener> value;
}
