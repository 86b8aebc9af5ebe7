/*
 * Entitas component holding an entity's list of purchase result listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class PurchaseResultListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPurchaseResultListener> value;
}
