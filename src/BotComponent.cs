using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class BotComponent : IComponent
{
    public BotGeneralData generalData;
    public BotBaseBehaviour[] behaviours;
}
