using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyVfxCardTypeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyVfxCardTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyVfxCardTypeListener> value;
}
