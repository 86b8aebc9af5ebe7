using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IHangarLeftUiDisabledListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class HangarLeftUiDisabledListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IHangarLeftUiDisabledListener> value;
}
