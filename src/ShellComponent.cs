using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Shell entity's shell data, raising any-target events on change and removal.
/// </summary>
[Shell, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ShellComponent : IComponent {
    public Shell shell;
}
