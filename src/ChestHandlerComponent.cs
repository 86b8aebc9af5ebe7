using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui]
public sealed class ChestHandlerComponent : IComponent
{
    public MetaEntity value;
}
