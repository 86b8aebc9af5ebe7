using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IChestHangarStateListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ChestHangarStateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IChestHangarStateListener> value;
}
