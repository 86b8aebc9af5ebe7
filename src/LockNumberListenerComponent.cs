using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILockNumberListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LockNumberListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILockNumberListener> value;
}
