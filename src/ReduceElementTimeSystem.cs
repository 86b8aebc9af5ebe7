using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts down TimeRemaining on ability entities and, at zero or below, removes it and flags the
/// entity destroyed.
/// </summary>
public sealed class ReduceElementTimeSystem : IExecuteSystem {
  private readonly ITimeService timeService;
  readonly IGroup<AbilityEntity> timedElements;
  readonly List<AbilityEntity> timedElementsBuffer;

  public ReduceElementTimeSystem(Contexts contexts, Services services) {
    timeService = services.TimeService;
    timedElements = contexts.ability.GetGroup(AbilityMatcher.TimeRemaining);
    timedElementsBuffer = new List<AbilityEntity>();
  }

  public void Execute() {
    float dt = timeService.DeltaTime();

    // Uses a reusable buffer so entities can leave the group during the loop without per-frame
    // allocation.
    foreach (AbilityEntity e in timedElements.GetEntities(timedElementsBuffer)) {
      e.ReplaceTimeRemaining(e.timeRemaining.value - dt);
      // Example: 0.1 left with a 0.25 delta gives -0.15, which ends the element this frame.
      if (e.timeRemaining.value <= 0) {
        e.RemoveTimeRemaining();
        e.isDestroyed = true;
      }
    }
  }
}
