using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneBulletHitListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneBulletHitListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneBulletHitListener> value;
}
