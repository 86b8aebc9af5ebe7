/*
 * Entitas component holding an entity's list of pursuit time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class PursuitTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPursuitTimeRemainingRemovedListener> value;
}
