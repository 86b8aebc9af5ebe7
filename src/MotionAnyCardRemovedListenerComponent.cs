using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMotionAnyCardRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MotionAnyCardRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMotionAnyCardRemovedListener> value;
}
