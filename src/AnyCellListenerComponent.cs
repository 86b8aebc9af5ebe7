using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCellListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCellListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCellListener> value;
}
