using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalNewRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalNewRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalNewRemovedListener> value;
}
