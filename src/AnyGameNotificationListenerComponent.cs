using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyGameNotificationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyGameNotificationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyGameNotificationListener> value;
}
