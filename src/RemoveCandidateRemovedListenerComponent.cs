/*
 * Entitas component holding an entity's list of remove-candidate removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RemoveCandidateRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRemoveCandidateRemovedListener> value;
}
