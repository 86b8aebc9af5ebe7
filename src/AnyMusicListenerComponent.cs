using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyMusicListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyMusicListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyMusicListener> value;
}
