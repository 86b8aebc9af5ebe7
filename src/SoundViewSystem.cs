/*
 * Creates a view for each sound entity once an asset is added to or replaced on it and it is not
 * yet marked AssetLoaded. The context is looked up by the entity's own context name through the
 * shared Contexts instance.
 */
using System.Collections.Generic;

using Entitas;

public class SoundViewSystem : ReactiveSystem<SoundEntity>
{
    private readonly SoundService soundService;

    public SoundViewSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        soundService = services.SoundService;
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.Asset);
    }

    protected override bool Filter(SoundEntity entity)
    {
        // Entities whose asset is already loaded are skipped, so a replaced asset does not create
        // a second view.
        return entity.hasAsset && !entity.isAssetLoaded;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        foreach (var soundEntity in entities)
        {
            soundService.CreateSoundView(Contexts.sharedInstance.GetContextByName(soundEntity.contextInfo.name),
                soundEntity);
        }
    }
}
