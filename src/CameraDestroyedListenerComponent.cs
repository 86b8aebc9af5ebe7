using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICameraDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CameraDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICameraDestroyedListener> value;
}
