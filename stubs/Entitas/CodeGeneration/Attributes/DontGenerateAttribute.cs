// Stands in for the Entitas library: code-generation attribute that keeps a component out of
// generation (compile-time metadata only).
namespace Entitas.CodeGeneration.Attributes {

    public sealed class DontGenerateAttribute : System.Attribute {

        public readonly bool generateIndex;

        public DontGenerateAttribute(bool generateIndex = true) {
            this.generateIndex = generateIndex;
        }
    }
}
