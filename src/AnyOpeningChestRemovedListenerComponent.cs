using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyOpeningChestRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyOpeningChestRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyOpeningChestRemovedListener> value;
}
