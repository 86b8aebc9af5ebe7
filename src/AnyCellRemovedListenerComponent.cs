using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCellRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCellRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCellRemovedListener> value;
}
