/*
 * Float value on game entities; Event(Any) generates listeners for its changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class SessionTimeComponent : IComponent
{
	public float value;
}
