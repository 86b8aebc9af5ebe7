using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IIngameUiDisabledRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class IngameUiDisabledRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IIngameUiDisabledRemovedListener> value;
}
