using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyVfxChestTypeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyVfxChestTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyVfxChestTypeListener> value;
}
