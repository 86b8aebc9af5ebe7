using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShopButtonListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShopButtonListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShopButtonListener> value;
}
