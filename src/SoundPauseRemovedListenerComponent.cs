/*
 * Entitas component holding an entity's list of sound pause-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundPauseRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundPauseRemovedListener> value;
}
