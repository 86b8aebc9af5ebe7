// Stands in for the Entitas library: code-generation attribute for components cleaned up each
// frame (compile-time metadata only).
namespace Entitas.CodeGeneration.Attributes {

    public enum CleanupMode {
        RemoveComponent
    }

    public sealed class CleanupAttribute : System.Attribute {

        public readonly CleanupMode cleanupMode;

        public CleanupAttribute(CleanupMode cleanupMode) {
            this.cleanupMode = cleanupMode;
        }
    }
}
