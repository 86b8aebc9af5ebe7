/*
 * Marks a drone and carries its info, which supplies the active duration.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class DroneElementComponent : IComponent {
    public DroneAbilityInfo info;
}
