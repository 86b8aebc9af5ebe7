/*
 * Marks non-player cars as destroyed once they are both culled and offscreen and no longer carry a
 * wave number.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitCopOffscreenDestroySystem : ReactiveSystem<CarEntity> {

    public PursuitCopOffscreenDestroySystem(Contexts contexts, Services services) : base(contexts.car) { }

    /// <summary>
    /// Watching for WaveNumber removal catches a car that was already culled and offscreen at the
    /// moment it lost its wave number.
    /// </summary>
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(
            CarMatcher.Culled.Added(),
            CarMatcher.Offscreen.Added(),
            CarMatcher.WaveNumber.Removed()
        );
    
    protected override bool Filter(CarEntity entity) =>
        entity.isCulled && entity.isOffscreen && !entity.hasWaveNumber && !entity.isPlayer;

    protected override void Execute(List<CarEntity> entities) {
        foreach (var car in entities) {
            car.isDestroyed = true;
        }
    }
}
