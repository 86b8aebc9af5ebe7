using System;
using UnityEngine;

/// <summary>
/// The health bar sprites of a car: the one for bots and the player's own.
/// </summary>
[Serializable]
public class CarHealthInfo {
    public Sprite defaultBar;
    public Sprite playerBar;
}
