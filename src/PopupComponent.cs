using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui]
public sealed class PopupComponent : IComponent
{
    public PopupType type;
}
