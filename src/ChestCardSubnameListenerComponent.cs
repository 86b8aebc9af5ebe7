using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IChestCardSubnameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class ChestCardSubnameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IChestCardSubnameListener> value;
}
