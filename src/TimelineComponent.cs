/*
 * Unique scenario component holding the ordered actions still to be played.
 */
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;

[Scenario]
[Unique]
public sealed class TimelineComponent : Entitas.IComponent
{
    public List<IScenarioAction> actions;
}
