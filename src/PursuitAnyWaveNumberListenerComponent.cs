/*
 * Entitas component holding an entity's list of pursuit any-wave-number listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class PursuitAnyWaveNumberListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPursuitAnyWaveNumberListener> value;
}
