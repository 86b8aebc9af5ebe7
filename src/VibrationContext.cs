/*
 * Context that creates and reuses VibrationEntity objects, each with the three component slots
 * named by VibrationComponentsLookup.
 */
using Entitas;

/// <summary>
/// Entity context for Vibration.
/// </summary>
public sealed class VibrationContext : Entitas.Context<VibrationEntity> {

    /// <summary>
    /// 0 is the first creation index; SafeAERC records which owners retain each entity.
    /// </summary>
    public VibrationContext()
        : base(VibrationComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Vibration",
                   VibrationComponentsLookup.componentNames,
                   VibrationComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new VibrationEntity())
        { }
}
