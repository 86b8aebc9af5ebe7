// Stands in for the Entitas library: code-generation attribute for a component held by at most
// one entity of its context (compile-time metadata only).
namespace Entitas.CodeGeneration.Attributes {

    public sealed class UniqueAttribute : System.Attribute {
    }
}
