/*
 * Entitas component holding an entity's list of sound parent listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SoundParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISoundParentListener> value;
}
