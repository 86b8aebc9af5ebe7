/*
 * Entitas component holding an entity's list of sound volume listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundVolumeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundVolumeListener> value;
}
