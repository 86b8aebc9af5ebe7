/*
 * Entitas component holding an entity's list of remove-candidate listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RemoveCandidateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRemoveCandidateListener> value;
}
