/*
 * Entitas component holding an entity's list of pursuit any-finished listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class PursuitAnyFinishedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPursuitAnyFinishedListener> value;
}
