/*
 * Entitas component holding an entity's list of sound looping-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundLoopingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundLoopingRemovedListener> value;
}
