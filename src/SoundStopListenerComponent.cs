/*
 * Entitas component holding an entity's list of sound stop listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundStopListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundStopListener> value;
}
