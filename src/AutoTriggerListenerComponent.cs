using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAutoTriggerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AutoTriggerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAutoTriggerListener> value;
}
