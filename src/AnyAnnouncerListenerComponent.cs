using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAnnouncerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAnnouncerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAnnouncerListener> value;
}
