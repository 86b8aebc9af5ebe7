/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Groups the pursuit event systems into one Entitas Feature, so callers add a single object and
/// its systems run, each pass, in the order of the Add calls below.
/// </summary>
public sealed class PursuitEventSystems : Feature {
    public PursuitEventSystems (Contexts contexts) {
        Add(new CarsRemainingEventSystem(contexts));
        // Each removed system follows its added partner, so for the same component the added
        // handler runs first within a pass.
        Add(new CarsRemainingRemovedEventSystem(contexts));
        Add(new AnyFailedEventSystem(contexts));
        Add(new PursuitAnyFinishedEventSystem(contexts));
        Add(new AnyScoreEventSystem(contexts));
        Add(new PursuitTimeRemainingEventSystem(contexts));
        Add(new PursuitTimeRemainingRemovedEventSystem(contexts));
        Add(new AnyWaveEventSystem(contexts));
        Add(new AnyWaveRemovedEventSystem(contexts));
        Add(new PursuitAnyWaveNumberEventSystem(contexts));

    }
}
