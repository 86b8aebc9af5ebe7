/*
 * Entitas component holding an entity's list of sound play listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundPlayListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundPlayListener> value;
}
