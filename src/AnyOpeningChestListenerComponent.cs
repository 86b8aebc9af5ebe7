using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyOpeningChestListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyOpeningChestListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyOpeningChestListener> value;
}
