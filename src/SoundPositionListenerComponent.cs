/*
 * Entitas component holding an entity's list of sound position listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundPositionListener> value;
}
