using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IDarkListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class DarkListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDarkListener> value;
}
