/*
 * Entitas component holding an entity's list of sibling index listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SiblingIndexListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISiblingIndexListener> value;
}
