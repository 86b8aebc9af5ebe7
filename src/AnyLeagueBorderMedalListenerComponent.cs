using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyLeagueBorderMedalListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLeagueBorderMedalListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLeagueBorderMedalListener> value;
}
