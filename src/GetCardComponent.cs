using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ui context.
/// </summary>
[Ui]
public sealed class GetCardComponent : IComponent { }
