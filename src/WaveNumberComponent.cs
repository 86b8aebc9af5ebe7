/*
 * Wave number on the pursuit wave entity and on wave-tagged cars, with a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Pursuit]
[Car]
[Event(EventTarget.Self)]
public sealed class WaveNumberComponent : IComponent
{
    public int value;
}
