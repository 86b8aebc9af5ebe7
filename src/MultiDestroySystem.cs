/*
 * Reacts to the destroyed marker across sixteen contexts and asks the view service to destroy the
 * view of each marked entity. The collectors feed one batch of IDestroyableEntity, and Filter
 * narrows it before Execute runs.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

#pragma warning disable 219

public sealed class MultiDestroySystem : MultiReactiveSystem<IDestroyableEntity, Contexts> {
    /// <summary>
    /// Taken from Services once, in the constructor.
    /// </summary>
    private readonly IViewService viewService;

    public MultiDestroySystem(Contexts contexts, Services services) : base(contexts) {
        viewService = services.ViewService;
    }

    /// <summary>
    /// Only the contexts listed here reach Execute; a context left out is never handled by this
    /// system.
    /// </summary>
    protected override ICollector[] GetTrigger(Contexts contexts) {
        return new ICollector[] {
            contexts.emitter.CreateCollector(EmitterMatcher.Destroyed),
            contexts.ability.CreateCollector(AbilityMatcher.Destroyed),
            contexts.car.CreateCollector(CarMatcher.Destroyed),
            contexts.card.CreateCollector(CardMatcher.Destroyed),
            contexts.ui.CreateCollector(UiMatcher.Destroyed),
            contexts.camera.CreateCollector(CameraMatcher.Destroyed),
            contexts.location.CreateCollector(LocationMatcher.Destroyed),
            contexts.game.CreateCollector(GameMatcher.Destroyed),
            contexts.shell.CreateCollector(ShellMatcher.Destroyed),
            contexts.meta.CreateCollector(MetaMatcher.Destroyed),
            contexts.shop.CreateCollector(ShopMatcher.Destroyed),
            contexts.slot.CreateCollector(SlotMatcher.Destroyed),
            contexts.analytics.CreateCollector(AnalyticsMatcher.Destroyed),
            contexts.stats.CreateCollector(StatsMatcher.Destroyed),
            contexts.league.CreateCollector(LeagueMatcher.Destroyed),
            contexts.proposal.CreateCollector(ProposalMatcher.Destroyed),
        };
    }

    /// <summary>
    /// Checks the marker again, because it may have been cleared between collection and execution.
    /// </summary>
    protected override bool Filter(IDestroyableEntity entity) {
        return entity.isDestroyed;
    }

    /// <summary>
    /// Destroys views only; the entities themselves are left untouched here.
    /// </summary>
    protected override void Execute(List<IDestroyableEntity> entities) {
        foreach (var ntt in entities) {
            viewService.DestroyView(ntt);
        }
    }
}
