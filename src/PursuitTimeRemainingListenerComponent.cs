/*
 * Entitas component holding an entity's list of pursuit time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class PursuitTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPursuitTimeRemainingListener> value;
}
