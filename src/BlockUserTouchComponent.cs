using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ui context. Unique: at most one entity of the context holds it.
/// </summary>
[Ui, Unique]
public sealed class BlockUserTouchComponent : IComponent { }
