// Stands in for the Entitas library: marks the Contexts methods that its constructor runs once
// every context exists (read at run time through reflection by src/Contexts.cs).
namespace Entitas.CodeGeneration.Attributes {

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class PostConstructorAttribute : System.Attribute {
    }
}
