using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta]
public sealed class TargetOpenedScreenComponent : IComponent
{
    public GameState value;
}
