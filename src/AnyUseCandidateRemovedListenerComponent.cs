using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyUseCandidateRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyUseCandidateRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUseCandidateRemovedListener> value;
}
