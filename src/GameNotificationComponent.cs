/*
 * Game entity carrying a notification kind and its count; Event(Any) generates listeners for it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class GameNotificationComponent : IComponent
{
    public GameNotificationType value;

    public int quantity;
}
