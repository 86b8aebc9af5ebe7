using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMotionAnyCardListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MotionAnyCardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMotionAnyCardListener> value;
}
