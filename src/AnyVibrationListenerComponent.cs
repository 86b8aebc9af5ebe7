using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyVibrationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyVibrationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyVibrationListener> value;
}
