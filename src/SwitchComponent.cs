using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui, Event(EventTarget.Self)]
public sealed class SwitchComponent : IComponent
{
    public GameState gameState;
}
