using UnityEngine;

/// <summary>
/// Button targets that switch the player's settings on or off; MetaSavingSystem saves them.
/// </summary>
public class SettingsBehaviour : MonoBehaviour
{
    public void SwitchSounds()
    {
        MetaContext meta = Contexts.sharedInstance.meta;
        meta.ReplaceSounds(!meta.sounds.isSelected);
    }

    public void SwitchMusic()
    {
        MetaContext meta = Contexts.sharedInstance.meta;
        meta.ReplaceMusic(!meta.music.isSelected);
    }

    public void SwitchVibration()
    {
        MetaContext meta = Contexts.sharedInstance.meta;
        meta.ReplaceVibration(!meta.vibration.isSelected);
    }

    public void SwitchNotification()
    {
        MetaContext meta = Contexts.sharedInstance.meta;
        meta.ReplaceNotification(!meta.notification.isSelected);
    }
}
