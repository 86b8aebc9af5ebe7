/*
 * Scenario component holding the curve sampled over a step's remaining time.
 */
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Scenario]
public sealed class CurveComponent : Entitas.IComponent
{
    public AnimationCurve value;
}
