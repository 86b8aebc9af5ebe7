using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IHangarLeftUiDisabledRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class HangarLeftUiDisabledRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IHangarLeftUiDisabledRemovedListener> value;
}
