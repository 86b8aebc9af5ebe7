using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalIntegerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalIntegerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalIntegerListener> value;
}
