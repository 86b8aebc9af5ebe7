using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability, Analytics, Car, Game, Meta, Proposal, Pursuit, Scenario, Shop, Sound,
/// Ui, Vibration contexts.
/// </summary>
[Ability, Analytics, Car, Game, Meta, Proposal, Pursuit, Scenario, Shop, Sound, Ui, Vibration, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class TimeRemainingComponent : IComponent
{
    public float value;
}
