/*
 * Entitas component holding an entity's list of proposal time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ProposalTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IProposalTimeRemainingRemovedListener> value;
}
