/*
 * Entitas component holding an entity's list of sound muted listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundMutedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundMutedListener> value;
}
