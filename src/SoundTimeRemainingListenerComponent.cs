/*
 * Entitas component holding an entity's list of sound time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundTimeRemainingListener> value;
}
