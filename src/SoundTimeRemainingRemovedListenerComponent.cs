/*
 * Entitas component holding an entity's list of sound time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundTimeRemainingRemovedListener> value;
}
