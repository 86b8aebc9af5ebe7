using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICameraPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CameraPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICameraPositionListener> value;
}
