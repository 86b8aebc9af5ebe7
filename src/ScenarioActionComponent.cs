/*
 * Flag marking a scenario step; the timeline waits while unfinished ones exist.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class ScenarioActionComponent : Entitas.IComponent { }
