using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IBorderLevelListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class BorderLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IBorderLevelListener> value;
}
