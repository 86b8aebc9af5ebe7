using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IDarkRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class DarkRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDarkRemovedListener> value;
}
