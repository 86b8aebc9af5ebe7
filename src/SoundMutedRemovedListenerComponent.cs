/*
 * Entitas component holding an entity's list of sound muted-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundMutedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundMutedRemovedListener> value;
}
