// Stands in for the Entitas library: code-generation attributes for entity-index fields
// (compile-time metadata only).
namespace Entitas.CodeGeneration.Attributes {

    public sealed class EntityIndexAttribute : System.Attribute {
    }

    public sealed class PrimaryEntityIndexAttribute : System.Attribute {
    }
}
