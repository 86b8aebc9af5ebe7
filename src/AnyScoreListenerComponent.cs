using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyScoreListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyScoreListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyScoreListener> value;
}
