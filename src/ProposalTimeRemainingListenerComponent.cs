/*
 * Entitas component holding an entity's list of proposal time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ProposalTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalTimeRemainingListener> value;
}
