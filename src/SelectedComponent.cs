/*
 * Flag with a unique accessor in the slot, shell, card, ui and shop contexts, raising events on
 * add and removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Slot, Shell, Card, Ui, Shop]
[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class SelectedComponent : IComponent { }
