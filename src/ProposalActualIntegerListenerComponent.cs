using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IProposalActualIntegerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ProposalActualIntegerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalActualIntegerListener> value;
}
