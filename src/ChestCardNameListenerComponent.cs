using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IChestCardNameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ChestCardNameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IChestCardNameListener> value;
}
