/*
 * Writes the player's meta values to PlayerPrefs through PrefsService as they change. The
 * collector gathers meta entities on which an integer or one of the four settings components was
 * added or replaced. Filter keeps those that still matter, and Execute writes each value under its
 * own key.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Saves the player's coins, gems, rank and settings whenever they change, under the keys that the
/// start loads them from.
/// </summary>
public sealed class MetaSavingSystem : ReactiveSystem<MetaEntity>
{
    private readonly PrefsService prefsService;

    public MetaSavingSystem(Contexts contexts, Services services) : base(contexts.meta)
    {
        prefsService = services.PrefsService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(
            MetaMatcher.Integer.Added(),
            MetaMatcher.Sounds.Added(),
            MetaMatcher.Music.Added(),
            MetaMatcher.Vibration.Added(),
            MetaMatcher.Notification.Added()
        );
    }

    protected override bool Filter(MetaEntity entity)
    {
        // The integer only counts on coin, gem or rank entities. Since && binds before ||, any
        // entity with a settings component passes whatever its flags.
        return entity.hasInteger && (entity.isCoins || entity.isGems || entity.isRank)
            || entity.hasSounds || entity.hasMusic || entity.hasVibration || entity.hasNotification;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The checks are independent, so an entity that carries several of these flags or
            // components writes every matching key.
            if (entity.isCoins)
                prefsService.SetInt(CommonPrefsKeys.K_COINS, entity.integer.value);
            if (entity.isGems)
                prefsService.SetInt(CommonPrefsKeys.K_GEMS, entity.integer.value);
            if (entity.isRank)
                prefsService.SetInt(CommonPrefsKeys.K_RANK, entity.integer.value);
            if (entity.hasSounds)
                prefsService.SetBool(CommonPrefsKeys.K_SOUNDS, entity.sounds.isSelected);
            if (entity.hasMusic)
                prefsService.SetBool(CommonPrefsKeys.K_MUSIC, entity.music.isSelected);
            if (entity.hasVibration)
                prefsService.SetBool(CommonPrefsKeys.K_VIBRATION, entity.vibration.isSelected);
            if (entity.hasNotification)
                prefsService.SetBool(CommonPrefsKeys.K_NOTIFICATION, entity.notification.isSelected);
        }
    }
}
