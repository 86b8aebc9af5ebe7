using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui]
public sealed class UiVfxTimeToDestroyComponent : IComponent
{
    public float value;
}
