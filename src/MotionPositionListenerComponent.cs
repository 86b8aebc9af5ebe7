using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMotionPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MotionPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMotionPositionListener> value;
}
