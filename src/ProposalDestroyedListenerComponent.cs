using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalDestroyedListener> value;
}
