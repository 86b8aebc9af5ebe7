using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalActiveListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalActiveListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalActiveListener> value;
}
