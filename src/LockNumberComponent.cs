/*
 * Card-context number shown on a locked slot card, taken from additionalAbilitiesBorders.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card]
[Event(EventTarget.Self)]
public sealed class LockNumberComponent : IComponent
{
    public int value;
}
