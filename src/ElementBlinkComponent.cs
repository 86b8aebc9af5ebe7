/*
 * Remaining blink time of an ability element, with self events on change and removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Self)]
[Event(EventTarget.Self,EventType.Removed)]
public sealed class ElementBlinkComponent : IComponent {
  public float time;
}
