/*
 * Car-context physics view that CarPhysicsUpdateSystem steps on each of its executes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self)]
public sealed class CarPhysicsComponent : IComponent
{
    public ICarPhysicsControlView value;
}
