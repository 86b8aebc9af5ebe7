/*
 * Editor-created asset holding one announcer's show time and scale data.
 */
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "AnnouncerData", menuName = "Data/Announcers/Announcer/Announcer Data")]
public class AnnouncerData : SerializedScriptableObject
{
    public float showTime;

    public ScaleData toScale;
}
