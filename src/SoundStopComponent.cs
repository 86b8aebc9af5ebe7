/*
 * A stop flag; on a group, GroupStopChangeSystem copies it to the member sounds.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
public sealed class SoundStopComponent : IComponent
{
}
