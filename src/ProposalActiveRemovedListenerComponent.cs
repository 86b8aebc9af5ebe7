using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalActiveRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalActiveRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalActiveRemovedListener> value;
}
