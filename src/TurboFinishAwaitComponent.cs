/*
 * Scenario flag component with no data, for turbo-finish await steps.
 */
using Entitas.CodeGeneration.Attributes;
using Sirenix.OdinInspector;
using Sirenix.Serialization;

[Scenario]
public sealed class TurboFinishAwaitComponent : Entitas.IComponent { }
