/*
 * Marks component classes as belonging to the Camera context by name.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class CameraAttribute : ContextAttribute {

    public CameraAttribute() : base("Camera") {
    }
}
