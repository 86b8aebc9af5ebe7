using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalNewListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalNewListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalNewListener> value;
}
