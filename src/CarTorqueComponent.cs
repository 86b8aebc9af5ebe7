/*
 * Car-context float torque; adding or replacing it notifies the entity's own listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self)]
public sealed class CarTorqueComponent : IComponent
{
    public float value;
}
