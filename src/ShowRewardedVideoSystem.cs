/*
 * Collects meta entities whose AdsRequested flag was just added and hands each one, in the batch's
 * order, to AdsService.ShowRewardedVideo.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Answers each ad request through the AdsService, which gives the requester its AdsResult.
/// </summary>
public sealed class ShowRewardedVideoSystem : ReactiveSystem<MetaEntity>
{
    private readonly AdsService adsService;

    public ShowRewardedVideoSystem(Contexts contexts, Services services) : base(contexts.meta)
    {
        adsService = services.AdsService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.AdsRequested.Added());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // An entity whose flag was cleared again before this system ran is skipped, so a withdrawn
        // request shows no ad.
        return entity.isAdsRequested;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var entity in entities)
        {
            adsService.ShowRewardedVideo(entity);
        }
    }
}
