using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmptyShellsScrollListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmptyShellsScrollListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmptyShellsScrollListener> value;
}
