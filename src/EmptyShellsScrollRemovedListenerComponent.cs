using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmptyShellsScrollRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmptyShellsScrollRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmptyShellsScrollRemovedListener> value;
}
