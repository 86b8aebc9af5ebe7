/*
 * Rebuilds an entity's view whenever Asset is added or replaced in any of the fourteen listed
 * contexts. The view service receives the entity together with the context that owns it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MultiViewSystem : MultiReactiveSystem<IViewableEntity, Contexts> {
    readonly IViewService viewService;

    public MultiViewSystem(Contexts contexts, Services services) : base(contexts) {
        viewService = services.ViewService;
    }

    protected override ICollector[] GetTrigger(Contexts contexts) => new ICollector[] {
        contexts.car.CreateCollector(CarMatcher.Asset),
        contexts.card.CreateCollector(CardMatcher.Asset),
        contexts.emitter.CreateCollector(EmitterMatcher.Asset),
        contexts.ability.CreateCollector(AbilityMatcher.Asset),
        contexts.ui.CreateCollector(UiMatcher.Asset),
        contexts.camera.CreateCollector(CameraMatcher.Asset),
        contexts.location.CreateCollector(LocationMatcher.Asset),
        contexts.game.CreateCollector(GameMatcher.Asset),
        contexts.shell.CreateCollector(ShellMatcher.Asset),
        contexts.slot.CreateCollector(SlotMatcher.Asset),
        contexts.meta.CreateCollector(MetaMatcher.Asset),
        contexts.shop.CreateCollector(ShopMatcher.Asset),
        contexts.league.CreateCollector(LeagueMatcher.Asset),
        contexts.proposal.CreateCollector(ProposalMatcher.Asset)
    };

    /// <summary>
    /// Skips entities that lost the asset after collection and entities whose asset is already
    /// flagged as loaded.
    /// </summary>
    protected override bool Filter(IViewableEntity entity) =>
        entity.hasAsset && !entity.isAssetLoaded;

    protected override void Execute(List<IViewableEntity> entities) {
        foreach (var entity in entities) {
            // Destroying first means a replaced asset swaps out the old view rather than leaving
            // it in place. The owning context is looked up by the name stored in the entity's
            // context info.
            viewService.DestroyView(entity);
            viewService.CreateView(Contexts.sharedInstance.GetContextByName(entity.contextInfo.name), entity);
        }
    }
}
