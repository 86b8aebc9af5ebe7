using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyUseCandidateListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyUseCandidateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUseCandidateListener> value;
}
