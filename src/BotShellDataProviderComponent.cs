using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Bot context. Unique: at most one entity of the context holds it.
/// </summary>
[Bot, Unique]
public sealed class BotShellDataProviderComponent : IComponent
{
    public CyclicObjectProvider<BotShellData> value;
}
