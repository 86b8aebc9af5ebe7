/*
 * Entitas component holding an entity's list of sound pitch listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundPitchListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundPitchListener> value;
}
