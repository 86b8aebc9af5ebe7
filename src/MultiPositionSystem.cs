/*
 * Sends each entity's position to the view service whenever Position is added or replaced on a
 * car, card, ability, UI, location or camera entity. All six contexts feed one reactive batch
 * through the shared positionable interface.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MultiPositionSystem : MultiReactiveSystem<IPositionableEntity, Contexts> {
    readonly IViewService viewService;

    public MultiPositionSystem(Contexts contexts, Services services) : base(contexts) {
        viewService =  services.ViewService;
    }

    protected override ICollector[] GetTrigger(Contexts contexts) => new ICollector[] {
        contexts.car.CreateCollector(CarMatcher.Position),
        contexts.card.CreateCollector(CardMatcher.Position),
        contexts.ability.CreateCollector(AbilityMatcher.Position),
        contexts.ui.CreateCollector(UiMatcher.Position),
        contexts.location.CreateCollector(LocationMatcher.Position),
        contexts.camera.CreateCollector(CameraMatcher.Position)
    };

    /// <summary>
    /// The component may have been removed after collection, so it is checked again before it is
    /// read.
    /// </summary>
    protected override bool Filter(IPositionableEntity entity) => entity.hasPosition;

    protected override void Execute(List<IPositionableEntity> entities) {
        foreach (var entity in entities) {
            viewService.SetPosition(entity);
        }
    }
}
