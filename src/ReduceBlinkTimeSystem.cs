using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts down ElementBlink timers by the frame delta and removes the component once a timer
/// reaches zero or below.
/// </summary>
public sealed class ReduceBlinkTimeSystem : IExecuteSystem {
  private readonly ITimeService timeService;
  readonly IGroup<AbilityEntity> durations;
  readonly List<AbilityEntity> durationsBuffer;

  public ReduceBlinkTimeSystem(Contexts contexts, Services services) {
    timeService = services.TimeService;
    durations = contexts.ability.GetGroup(AbilityMatcher.ElementBlink);
    durationsBuffer = new List<AbilityEntity>();
  }

  public void Execute() {
    float dt = timeService.DeltaTime();

    // Fills a reusable buffer, so the loop neither allocates nor breaks when removals shrink the
    // group.
    foreach (AbilityEntity e in durations.GetEntities(durationsBuffer)) {
      // Replace fires the self change event each frame; at 0.3 left with a 0.5 delta the value
      // becomes -0.2 and is removed.
      e.ReplaceElementBlink(e.elementBlink.time - dt);
      if (e.elementBlink.time <= 0)
        e.RemoveElementBlink();
    }
  }
}
