using System;
using UnityEngine;

/// <summary>
/// A car's health at the start of a race, and its health bar sprites: the one for bots and the
/// player's own.
/// </summary>
[Serializable]
public class CarHealthInfo {
    public float max;
    public Sprite defaultBar;
    public Sprite playerBar;
}
