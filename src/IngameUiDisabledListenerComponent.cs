using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IIngameUiDisabledListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class IngameUiDisabledListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IIngameUiDisabledListener> value;
}
