/*
 * A play flag whose addition raises a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
public sealed class SoundPlayComponent : IComponent
{
}
