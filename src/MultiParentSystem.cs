/*
 * Reacts when a Parent component is added to entities in thirteen contexts and has the view
 * service re-parent each entity's view. The collectors gather entities between runs, Filter drops
 * any whose Parent was removed in the meantime, and Execute passes each remaining entity to the
 * service in collected order.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MultiParentSystem : MultiReactiveSystem<IParentableEntity, Contexts>
{
    readonly IViewService viewService;

    public MultiParentSystem(Contexts contexts, Services services) : base(contexts)
    {
        viewService = services.ViewService;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.car.CreateCollector(CarMatcher.Parent),
            contexts.card.CreateCollector(CardMatcher.Parent),
            contexts.emitter.CreateCollector(EmitterMatcher.Parent),
            contexts.ability.CreateCollector(AbilityMatcher.Parent),
            contexts.ui.CreateCollector(UiMatcher.Parent),
            contexts.camera.CreateCollector(CameraMatcher.Parent),
            contexts.location.CreateCollector(LocationMatcher.Parent),
            contexts.game.CreateCollector(GameMatcher.Parent),
            contexts.slot.CreateCollector(SlotMatcher.Parent),
            contexts.shell.CreateCollector(ShellMatcher.Parent),
            contexts.meta.CreateCollector(MetaMatcher.Parent),
            contexts.league.CreateCollector(LeagueMatcher.Parent),
            contexts.proposal.CreateCollector(ProposalMatcher.Parent),
        };
    }

    protected override bool Filter(IParentableEntity entity)
    {
        // The collected entities are typed only as IParentableEntity, so this cast needs each one
        // to also implement IParentEntity for the hasParent check.
        return ((IParentEntity)entity).hasParent;
    }

    protected override void Execute(List<IParentableEntity> entities)
    {
        foreach (var e in entities)
        {
            viewService.SetParent(e);
        }
    }
}
