/*
 * Entitas component holding an entity's list of switch listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SwitchListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISwitchListener> value;
}
