/*
 * Entitas component holding an entity's list of sound looping listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundLoopingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundLoopingListener> value;
}
