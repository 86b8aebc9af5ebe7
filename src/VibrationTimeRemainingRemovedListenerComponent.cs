/*
 * Entitas component holding an entity's list of vibration time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class VibrationTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IVibrationTimeRemainingRemovedListener> value;
}
