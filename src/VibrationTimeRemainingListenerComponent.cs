/*
 * Entitas component holding an entity's list of vibration time-remaining listeners, null until
 * assigned.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class VibrationTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IVibrationTimeRemainingListener> value;
}
