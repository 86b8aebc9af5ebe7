/*
 * Scenario component linking a step to the motion entity it affects.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class MotionTargetComponent : Entitas.IComponent
{
    public MotionEntity value;
}
