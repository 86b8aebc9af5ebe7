using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICameraParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CameraParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICameraParentListener> value;
}
