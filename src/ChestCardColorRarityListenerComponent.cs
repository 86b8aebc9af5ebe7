using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IChestCardColorRarityListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ChestCardColorRarityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IChestCardColorRarityListener> value;
}
