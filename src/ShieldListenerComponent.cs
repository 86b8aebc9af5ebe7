/*
 * Entitas component holding an entity's list of shield listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShieldListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShieldListener> value;
}
