using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Meta, Proposal contexts.
/// </summary>
[Meta, Proposal]
public sealed class PersistedComponent : IComponent { }
