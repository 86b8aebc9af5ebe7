/*
 * Entitas component holding an entity's list of sound delay-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundDelayRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundDelayRemovedListener> value;
}
