using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySoundsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySoundsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySoundsListener> value;
}
