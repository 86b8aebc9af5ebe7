using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneBulletListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneBulletListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneBulletListener> value;
}
