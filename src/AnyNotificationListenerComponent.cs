using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyNotificationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyNotificationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyNotificationListener> value;
}
