/*
 * Creates one sound group entity for each name in SoundCategoryType. Each group gets its category,
 * volume 1 and pitch 1. The group systems compare sounds against these categories when they spread
 * changes.
 */
using System;

using Entitas;

public class InitializeGroupSoundsSystem : IInitializeSystem
{
    private readonly SoundContext soundContext;

    public InitializeGroupSoundsSystem(Contexts contexts, Services services)
    {
        soundContext = contexts.sound;
    }

    public void Initialize()
    {
        var types = Enum.GetNames(typeof(SoundCategoryType));
        foreach (string category in types)
        {
            // The enum name is parsed back into its value so the group holds the typed category.
            var categoryType = (SoundCategoryType) Enum.Parse(typeof(SoundCategoryType), category);
            var entity = soundContext.CreateEntity();
            entity.isSoundGroup = true;
            entity.AddSoundCategory(categoryType);
            entity.AddSoundVolume(1);
            entity.AddSoundPitch(1);
        }
    }
}
