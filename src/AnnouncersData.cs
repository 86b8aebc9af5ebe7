/*
 * Editor-created asset that maps announcer types to sprites and per-announcer data, picks random
 * positive or negative announcers, and resolves a killstreak count to an announcer and a duration.
 * Both killstreak lookups read the killstreaks table, one by exact streak match and one by range.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "AnnouncersData", menuName = "Data/Announcers/Announcers Data")]
public class AnnouncersData : SerializedScriptableObject
{
    public Dictionary<AnnouncerType, Sprite> spriteAnnouncers;
    public Dictionary<AnnouncerType, AnnouncerData> announcers;
    [HorizontalGroup("Announcers"), SerializeField] private List<AnnouncerType> positiveAnnouncers;
    [HorizontalGroup("Announcers"), SerializeField] private List<AnnouncerType> negativeAnnouncers;

    [TableList(AlwaysExpanded = true), SerializeField]
    private KillstreakDef[] killstreaks;

    [Serializable, InlineProperty]
    private class KillstreakDef
    {
        [MinValue(1)] public int streakValue;
        public AnnouncerType announcerType;
        [MinValue(0)] public float duration;
    }

    public float delayAnnouncers = 2;

    public Sprite GetAnnouncerSprite(AnnouncerType announcerType)
    {
        return spriteAnnouncers[announcerType];
    }

    public AnnouncerData GetAnnouncerData(AnnouncerType announcerType)
    {
        var data = announcers[announcerType];
        return data;
    }

    /// <summary>
    /// Random.Range with int arguments excludes its upper bound, so any index from 0 to Count - 1
    /// can come back; the chosen list must not be empty.
    /// </summary>
    public AnnouncerType GetRandomAnnouncer(bool isPositive)
    {
        if (isPositive)
        {
            var randomPositiveIndex = UnityEngine.Random.Range(0, positiveAnnouncers.Count);
            return positiveAnnouncers[randomPositiveIndex];
        }

        var randomNegativeIndex = UnityEngine.Random.Range(0, negativeAnnouncers.Count);
        return negativeAnnouncers[randomNegativeIndex];
    }

    /// <summary>
    /// Returns the first entry whose streak equals the value, or the last entry once the value
    /// reaches its streak; otherwise null. With entries 2, 3, 5: a streak of 3 gives entry 3, 4
    /// gives null, 7 gives entry 5.
    /// </summary>
    public AnnouncerType? GetKillstreakAnnouncer(int streakValue)
    {
        AnnouncerType? announcerType = null;

        for (var i = 0; i < killstreaks.Length && announcerType == null; i++)
        {
            if (streakValue == killstreaks[i].streakValue
                || i == killstreaks.Length - 1 && streakValue >= killstreaks[i].streakValue)
            {
                announcerType = killstreaks[i].announcerType;
            }
        }

        return announcerType;
    }

    /// <summary>
    /// With entries in ascending streak order, picks the entry whose band contains the value, the
    /// first entry also covering values below it. With entries 2, 3, 5: streak 1 gives entry 2, 4
    /// gives entry 3, 9 gives entry 5. Expects at least one entry.
    /// </summary>
    public float GetKillstreakDuration(int streakValue)
    {
        KillstreakDef def = null;

        for (var i = 0; i < killstreaks.Length && def == null; i++)
        {
            if (streakValue >= killstreaks[i].streakValue || i == 0)
            {
                if (i == killstreaks.Length - 1 || streakValue < killstreaks[i + 1].streakValue)
                {
                    def = killstreaks[i];
                }
            }
        }

        return def.duration;
    }
}
