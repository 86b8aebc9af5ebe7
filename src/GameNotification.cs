/*
 * Pairs an alert GameObject with a TextMeshPro UI text for the notification count.
 */
using UnityEngine;

[System.Serializable]
public struct GameNotification
{
    public GameObject alert;
    public TMPro.TextMeshProUGUI countNotifications;
}
