using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ua context. Unique: at most one entity of the context holds it.
/// </summary>
[Ua, Unique]
public sealed class UaSettingsComponent : IComponent { }
