using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context. Unique: at most one entity of the context holds it.
/// </summary>
[Ui, Unique]
public sealed class ScreenComponent : IComponent
{
    public ScreenType type;
}
