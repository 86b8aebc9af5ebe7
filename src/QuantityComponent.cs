/*
 * Card, Shell and Ui component whose changes notify its own entity's listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card, Shell, Ui, Event(EventTarget.Self)]
public sealed class QuantityComponent : IComponent {
    public int value;
    public int maxValue;
}
