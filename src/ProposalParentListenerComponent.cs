using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalParentListener> value;
}
