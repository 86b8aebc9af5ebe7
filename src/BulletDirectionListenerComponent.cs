using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IBulletDirectionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class BulletDirectionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IBulletDirectionListener> value;
}
