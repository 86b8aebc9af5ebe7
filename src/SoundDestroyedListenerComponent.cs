/*
 * Entitas component holding an entity's list of sound destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundDestroyedListener> value;
}
