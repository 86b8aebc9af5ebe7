// Stands in for the Entitas library: code-generation attribute naming a component's context
// (compile-time metadata only).
namespace Entitas.CodeGeneration.Attributes {

    public class ContextAttribute : System.Attribute {

        public readonly string contextName;

        public ContextAttribute(string contextName) {
            this.contextName = contextName;
        }
    }
}
