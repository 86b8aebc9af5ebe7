using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IChestCardHealthListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ChestCardHealthListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IChestCardHealthListener> value;
}
