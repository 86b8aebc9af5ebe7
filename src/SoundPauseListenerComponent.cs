/*
 * Entitas component holding an entity's list of sound pause listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundPauseListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundPauseListener> value;
}
